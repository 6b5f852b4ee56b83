/*
 * The half of SQLiteHelper that DataOperate needs to find a site's database: the file
 * <dir>/<site>JGMYZZ.sqlite, created with the tables of Evritro.sql the first time it is asked for.
 */
using System;
using System.IO;
using MainProduct.Model;

namespace MainProduct.Evritro
{
    public partial class SQLiteHelper
    {
        public static string CreateConnectionString(string dir, string siteCode)
        {
            return CreateConnectionString(Path.Combine(dir, siteCode + Global.EvritroFileName));
        }

        /// <summary>
        /// The database file at path (导出其他数据库 names one too), created with the tables of Evritro.sql when new.
        /// </summary>
        public static string CreateConnectionString(string path)
        {
            string connectionString = string.Format(Global.MainProductDBConnectionRule, path, Global.EvritroZZWjSqlitePwd);
            if (!File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(typeof(SQLiteHelper).Assembly.GetManifestResourceStream("Evritro.sql")))
                    ExecuteNonQuery(connectionString, reader.ReadToEnd(), null);
            }
            return connectionString;
        }
    }
}
