/*
 * The log of the receipt download and the login database it reads declarations from
 * (Frm_Login.SqliteHelper: the program's local database, table D_BGD_SJ).
 */
using System.Data;

namespace BaseUtility
{
    public class Logger
    {
        public static void WriteLog(string message)
        {
            BgdDown.ErrLog.AddLog(message);
        }
    }

    public class Frm_Login
    {
        public static LocalDb SqliteHelper = new LocalDb();

        public class LocalDb
        {
            public DataTable ExecuteDataTable(string sql)
            {
                return BgdDown.SQLiteHelper.ExecuteDataTable(sql);
            }
        }
    }
}
