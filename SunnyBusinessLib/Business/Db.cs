using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace SunnyBusinessLib.Business
{
    /// <summary>
    /// Connections to the database named by the connection string "ExperimentAssist" of the
    /// program's config, and the insert or update that the entities share.
    /// </summary>
    internal static class Db
    {
        public static MySqlConnection Open()
        {
            return new MySqlConnection(ConfigurationManager.ConnectionStrings["ExperimentAssist"].ConnectionString);
        }

        /// <summary>
        /// Inserts the entity under a new F_Id when keyValue is empty, else updates the row whose
        /// F_Id is keyValue; only the properties that are not null are written.
        /// </summary>
        public static async Task<bool> SubmitForm<T>(string table, T entity, string keyValue)
        {
            var parameters = new DynamicParameters();
            var columns = new List<string>();
            foreach (var property in typeof(T).GetProperties().Where(p => p.Name != "F_Id"))
            {
                object value = property.GetValue(entity);
                if (value != null)
                {
                    columns.Add(property.Name);
                    parameters.Add(property.Name, value);
                }
            }
            string sql;
            if (string.IsNullOrEmpty(keyValue))
            {
                parameters.Add("F_Id", Guid.NewGuid().ToString());
                sql = $"INSERT INTO {table} (F_Id, {string.Join(", ", columns)}) VALUES (@F_Id, {string.Join(", ", columns.Select(c => "@" + c))})";
            }
            else
            {
                parameters.Add("F_Id", keyValue);
                sql = $"UPDATE {table} SET {string.Join(", ", columns.Select(c => c + " = @" + c))} WHERE F_Id = @F_Id";
            }
            try
            {
                using (var connection = Open())
                {
                    return await connection.ExecuteAsync(sql, parameters) > 0;
                }
            }
            catch (DbException)
            {
                return false;
            }
        }
    }
}
