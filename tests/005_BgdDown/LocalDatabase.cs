using System.Data.SQLite;
using System.IO;
using BgdDown;

namespace Tests.BgdDown
{
    /// <summary>005's local database for a test: a new file made from Data/BgdDown.sql, which Global.DbPath then names.</summary>
    static class LocalDatabase
    {
        public static string Create()
        {
            string db = Path.GetTempFileName();
            using (var cn = new SQLiteConnection("Data Source=" + db))
            {
                cn.Open();
                new SQLiteCommand(File.ReadAllText(Path.Combine(StandIn.Root, "005_BgdDown/Data/BgdDown.sql")), cn).ExecuteNonQuery();
            }
            Global.DbPath = db;
            return db;
        }
    }
}
