using Dapper;
using ExperimentAssist.Localize;
using MySqlConnector;
using Sunny.UI.Demo.Business.ADMIN;
using SunnyBusinessLib.Business;
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExperimentAssist.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void OpensBothPagesAndAddsATeacher()
        {
            // A unique name, so Single finds only this school among the rows already there.
            string name = "Test " + Guid.NewGuid();
            Assert.True(Ui.Run(() => School.SubmitForm(new School { F_FullName = name, F_CreatorTime = DateTime.Now }, "")));
            // SubmitForm does not give back the new F_Id, so it is read back by name.
            string schoolId = School.GetAllSchool().Single(s => s.F_FullName == name).F_Id;
            var main = Ui.OpenMain();
            var tabs = Ui.Tabs(main);
            Assert.Equal(new[] { CostumLocalize.management, "FExperimentAssient" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            // This raises SelectedIndexChanged, so the second page is initialised.
            tabs.SelectedIndex = 1;
            Assert.True(tabs.TabPages[1].Controls.OfType<FExperimentAssientManage>().Single().Visible);

            // A unique account, so the lookup and the delete below touch only this user.
            string account = "t" + Guid.NewGuid().ToString("N");
            bool refused = false;
            Ui.OnDialog(dialog =>
            {
                // The first OK, with every field empty, must leave the dialog open and show the
                // name warning.
                Ui.Press(dialog, "btnOK");
                refused = dialog.Visible && Ui.TipShown(CostumLocalize.qsrxm);
                Ui.Find<TextBox>(dialog, "edtname").Text = "A teacher";
                Ui.Find<TextBox>(dialog, "edtaccount").Text = account;
                Ui.Find<TextBox>(dialog, "edtuserpassword").Text = "secret";
                Ui.Find<ComboBox>(dialog, "edtschool").SelectedValue = schoolId;
                // The setter restores the school that the getter stored.
                ((FEditTeacher)dialog).Teacher = ((FEditTeacher)dialog).Teacher;
                Ui.Press(dialog, "btnOK");
            });
            // The toolbar's first item adds a teacher.
            main.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
            Assert.True(refused);
            using (var db = new MySqlConnection(ConfigurationManager.ConnectionStrings["ExperimentAssist"].ConnectionString))
            {
                string organizeId = null;
                // AddTeacher_Click awaits the insert, so the row may not be there yet when
                // PerformClick returns.
                Ui.PumpUntil(() => (organizeId = db.ExecuteScalar<string>("SELECT F_OrganizeId FROM sys_user WHERE F_Account = @account", new { account })) != null);
                Assert.Equal(schoolId, organizeId);
                // Removes the rows this test added, the teacher before its school.
                db.Execute("DELETE FROM sys_user WHERE F_Account = @account", new { account });
            }
            Ui.Run(() => School.Delete(schoolId));
            main.Close();
        }
    }
}
