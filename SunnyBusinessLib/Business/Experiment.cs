using Dapper;
using System.Collections.Generic;
using System.Linq;

namespace SunnyBusinessLib.Business
{
    /// <summary>
    /// An experiment, a row of sys_experiment, with its Chinese and English names.
    /// </summary>
    public class Experiment
    {
        public string F_Id { get; set; }
        public string F_FullName { get; set; }
        public string F_EnName { get; set; }

        public static List<Experiment> GetAllExperiment()
        {
            using (var connection = Db.Open())
            {
                return connection.Query<Experiment>("SELECT * FROM sys_experiment ORDER BY F_Id").ToList();
            }
        }
    }
}
