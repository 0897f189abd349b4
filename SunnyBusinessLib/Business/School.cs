using Dapper;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SunnyBusinessLib.Business
{
    /// <summary>
    /// A school, a row of sys_organize. SEMId is a JSON object whose keys are the ids of the
    /// school's experiments.
    /// </summary>
    public class School
    {
        /// <summary>
        /// Creation order, shared by GetAllSchool and by the rows of GetAllSchoolAndExp.
        /// </summary>
        private const string AllSchools = "SELECT * FROM sys_organize ORDER BY F_CreatorTime";

        public string F_Id { get; set; }
        public string F_ParentId { get; set; }
        public string F_FullName { get; set; }
        public string F_ManagerId { get; set; }
        public string F_CategoryId { get; set; }
        public bool? F_EnabledMark { get; set; }
        public DateTime? F_CreatorTime { get; set; }
        public DateTime? F_LastModifyTime { get; set; }
        public string SEMId { get; set; }

        public static List<School> GetAllSchool()
        {
            using (var connection = Db.Open())
            {
                return connection.Query<School>(AllSchools).ToList();
            }
        }

        /// <summary>
        /// One row a school, in creation order, with its experiments' names (English when
        /// english is true, else Chinese) joined by ", ".
        /// </summary>
        public static async Task<List<SchoolData>> GetAllSchoolAndExp(bool english)
        {
            using (var connection = Db.Open())
            {
                var schools = await connection.QueryAsync<School>(AllSchools);
                // Keyed by F_Id for the SEMId lookups. ToDictionary throws if two rows share an
                // F_Id.
                var experiments = (await connection.QueryAsync<Experiment>("SELECT * FROM sys_experiment")).ToDictionary(x => x.F_Id);
                // ENName is read from F_ManagerId, where the English school name is kept. Names
                // follow the key order of SEMId, and a key with no experiment row is dropped. The
                // key's value is never looked at, a null SEMId gives "", and SEMId text that is
                // not a JSON object makes Parse throw. For example, {"E01":true,"E03":true} gives
                // E01's name, then ", ", then E03's name.
                return schools.Select(school => new SchoolData
                {
                    Id = school.F_Id,
                    Name = school.F_FullName,
                    ENName = school.F_ManagerId,
                    Experiment = string.Join(", ", JObject.Parse(school.SEMId ?? "{}").Properties()
                        .Where(p => experiments.ContainsKey(p.Name))
                        .Select(p => english ? experiments[p.Name].F_EnName : experiments[p.Name].F_FullName)),
                    Time = school.F_CreatorTime?.ToString("yyyy-MM-dd HH:mm:ss")
                }).ToList();
            }
        }

        public static Task<bool> SubmitForm(School entity, string keyValue)
        {
            return Db.SubmitForm("sys_organize", entity, keyValue);
        }

        public static async Task<bool> Delete(string keyValue)
        {
            using (var connection = Db.Open())
            {
                // This gives false when no row has that F_Id. Unlike SubmitForm, it throws
                // database errors rather than returning false.
                return await connection.ExecuteAsync("DELETE FROM sys_organize WHERE F_Id = @keyValue", new { keyValue }) > 0;
            }
        }
    }
}
