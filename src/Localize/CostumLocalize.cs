using System.Globalization;

namespace ExperimentAssist.Localize
{
    /// <summary>
    /// The texts of the forms, in Chinese when Language is "zh" and in English otherwise.
    /// </summary>
    public static class CostumLocalize
    {
        /// <summary>
        /// This starts from the OS UI culture: zh-CN, zh-TW and any other Chinese culture give
        /// "zh", and every other culture gives "en". Setting it later affects only texts that are
        /// read afterwards.
        /// </summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? "zh" : "en";

        /// <summary>
        /// Any value but "zh", null included, gives English.
        /// </summary>
        private static string Text(string zh, string en) => Language == "zh" ? zh : en;

        /// <summary>
        /// Each text is chosen again on every read, so it follows Language. A copy already put on a
        /// control keeps the old language until the control is set again.
        /// </summary>
        public static string name => Text("姓名", "Name");
        public static string zh => Text("账号", "Account");
        public static string pwds => Text("密码", "Password");
        public static string xx => Text("学校", "School");
        public static string qsrxm => Text("请输入姓名", "Please enter the name");
        public static string qsrzh => Text("请输入账号", "Please enter the account");
        public static string pwd => Text("请输入密码", "Please enter the password");
        public static string qxzxx => Text("请选择学校", "Please choose the school");
        public static string management => Text("学校管理", "School management");
        public static string xh => Text("序号", "No.");
        public static string xxmc => Text("学校名称", "School name");
        public static string ywxxmc => Text("英文学校名称", "English school name");
        public static string xxsy => Text("学校实验", "School experiments");
        public static string cjsj => Text("创建时间", "Created on");
        public static string xg => Text("修改", "Edit");
        public static string sc => Text("删除", "Delete");
        public static string xzsy => Text("选择实验", "Choose experiments");
        public static string xjxx => Text("新建学校", "New school");
        public static string bjxx => Text("编辑学校", "Edit school");
        public static string qrsc => Text("确认删除？", "Delete it?");
        public static string xjcg => Text("新建成功", "Created");
        public static string xjsb => Text("新建失败", "Creation failed");
        public static string bccg => Text("保存成功", "Saved");
        public static string bcsb => Text("保存失败", "Saving failed");
        public static string sccg => Text("删除成功", "Deleted");
        public static string scsb => Text("删除失败", "Deletion failed");
        public static string qx => Text("取消", "Cancelled");
        public static string xjjs => Text("新建教师", "New teacher");
    }
}
