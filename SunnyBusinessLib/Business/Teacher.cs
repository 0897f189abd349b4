using System.Threading.Tasks;

namespace SunnyBusinessLib.Business
{
    /// <summary>
    /// A teacher, a row of sys_user, belonging to the school F_OrganizeId.
    /// </summary>
    public class Teacher
    {
        public string F_Id { get; set; }
        public string F_RealName { get; set; }
        public string F_Account { get; set; }
        public string F_Signature { get; set; }
        public string F_OrganizeId { get; set; }

        public static Task<bool> SubmitForm(Teacher entity, string keyValue)
        {
            return Db.SubmitForm("sys_user", entity, keyValue);
        }
    }
}
