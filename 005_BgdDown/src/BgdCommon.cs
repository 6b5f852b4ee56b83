/*
 * Settings of the declaration tools kept in config.ini beside the program: IniFiles reads and
 * writes one key (a null section means the keys before the first [section]); ConfigCodes holds the
 * values the settings form saves and WriteINI stores them; SessionManager holds the values the
 * running program uses, read from the same file on first use. DbHelperOleDb opens the trade
 * declaration system database (SQLite .db3) named in the settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BgdCommon
{
    /// <summary>
    /// Every call reads the whole file and every write rewrites all of it. Nothing is cached, so a
    /// read always sees the last write.
    /// </summary>
    public class IniFiles
    {
        private readonly string path;

        /// <summary>
        /// Only stores the path; a missing file reads as empty, and the first write creates it.
        /// </summary>
        public IniFiles(string path)
        {
            this.path = path;
        }

        public string ReadString(string section, string key, string def)
        {
            List<string> lines = ReadLines();
            int i = FindKey(lines, section, key);
            // The value is the text after the first equals sign, trimmed, so a line k = a=b gives
            // a=b for k. A key repeated within one section returns its first line.
            return i < 0 ? def : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        public void WriteString(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int i = FindKey(lines, section, key);
            if (i >= 0)
                lines[i] = key + "=" + value;
            else
            {
                // A sectionless key goes just before the first line that starts with a bracket. A
                // named section gets the key right after its header, which is found by exact line
                // text; if the header is absent, it is appended with the key after it. Example:
                // A=1, [s], B=2 plus WriteString(null, "C", "3") gives A=1, C=3, [s], B=2.
                int at = section == null ? lines.FindIndex(l => l.StartsWith("[")) : lines.IndexOf("[" + section + "]");
                if (at < 0 && section != null)
                {
                    lines.Add("[" + section + "]");
                    at = lines.Count;
                }
                else if (at < 0)
                    at = lines.Count;
                else if (section != null)
                    at++;
                lines.Insert(at, key + "=" + value);
            }
            // Encoding.UTF8 writes a byte-order mark, and ReadAllLines with the same encoding
            // drops it on the next read.
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            string current = null;
            for (int i = 0; i < lines.Count; i++)
            {
                string l = lines[i].Trim();
                // Lines before any header leave current null, so a null section means those lines.
                // Keys compare case-sensitively, and lines without an equals sign are skipped.
                if (l.StartsWith("[") && l.EndsWith("]"))
                    current = l.Substring(1, l.Length - 2);
                else if (current == section && l.Contains("=") && l.Substring(0, l.IndexOf('=')).Trim() == key)
                    return i;
            }
            return -1;
        }
    }

    public class ConfigCodes
    {
        /// <summary>
        /// 单一窗口申报的海关代码
        /// </summary>
        public static string WindowsCustomsCode = Ini.ReadString(null, "WindowsCustomsCode", "");
        /// <summary>
        /// These stay at their defaults until the settings form fills them and WriteINI saves them;
        /// only WindowsCustomsCode is read when the class first loads.
        /// </summary>
        public static string CS_WM_Path;
        public static string CS_SC_Path;
        public static string CS_LOG_Pwd;
        public static int CS_PRINTTYPE;
        public static int CS_IMPWINMODE;
        public static bool CS_ISPRINT;
        public static bool CS_UpdateUsdAmt;
        public static string CS_SQLSERVER_CONNSTR;
        public static string CS_FPWEBADDRESS;
        public static string CS_FPPASSWORD;

        internal static IniFiles Ini
        {
            // Creating a new IniFiles on each access is cheap because the constructor only stores
            // the path.
            get { return new IniFiles(Path.Combine(Application.StartupPath, "config.ini")); }
        }

        /// <summary>
        /// Each of the ten writes rereads and rewrites the file, and a null string is written as an
        /// empty value. SessionManager loaded the file once, so it sees these values only in a new
        /// process.
        /// </summary>
        public static void WriteINI()
        {
            IniFiles ini = Ini;
            ini.WriteString(null, "WM_Path", CS_WM_Path);
            ini.WriteString(null, "SC_Path", CS_SC_Path);
            ini.WriteString(null, "LOG_Pwd", CS_LOG_Pwd);
            ini.WriteString(null, "PrintType", CS_PRINTTYPE.ToString());
            ini.WriteString(null, "ImpWinMode", CS_IMPWINMODE.ToString());
            ini.WriteString(null, "IsPrinttsl", CS_ISPRINT.ToString());
            ini.WriteString(null, "UpdateUsdAmt", CS_UpdateUsdAmt.ToString());
            ini.WriteString(null, "SqlServerConnStr", CS_SQLSERVER_CONNSTR);
            ini.WriteString(null, "FpWebAddress", CS_FPWEBADDRESS);
            ini.WriteString(null, "FpPassword", CS_FPPASSWORD);
        }
    }

    public class KgdInfo
    {
        /// <summary>
        /// 申报单位海关代码
        /// </summary>
        public string HgUnitCode { get; set; }
    }

    public class SessionManager
    {
        public static string dbSCPath;
        public static string dbWMPath;
        public static string LogPwd;
        public static int PrintType;
        public static int ImpWinMode;
        public static bool isprint;
        public static bool isUpdateUsdAmt;
        public static string SqlServerConnStr;
        public static string FpWebAddress;
        public static string FpPassword;
        /// <summary>
        /// These four are never loaded from the file and start at null, false or zero.
        /// </summary>
        public static string ZdzjFlag;
        public static string ColumnName;
        public static bool IsNotIrriga;
        public static int createType;
        /// <summary>
        /// Field initializers run before the static constructor body, so KgdInformation already
        /// exists when its HgUnitCode is set.
        /// </summary>
        public static string ApplicationPath = Application.StartupPath;
        public static KgdInfo KgdInformation = new KgdInfo();

        /// <summary>
        /// Runs once, on first use of any member. A bad number or boolean throws here, and the type
        /// then stays unusable, surfacing as TypeInitializationException for the rest of the
        /// process.
        /// </summary>
        static SessionManager()
        {
            IniFiles ini = ConfigCodes.Ini;
            dbWMPath = ini.ReadString(null, "WM_Path", "");
            dbSCPath = ini.ReadString(null, "SC_Path", "");
            LogPwd = ini.ReadString(null, "LOG_Pwd", "");
            // The default only covers a missing key; a present but empty line such as PrintType=
            // gives an empty string, which int.Parse rejects.
            PrintType = int.Parse(ini.ReadString(null, "PrintType", "1"));
            ImpWinMode = int.Parse(ini.ReadString(null, "ImpWinMode", "1"));
            isprint = bool.Parse(ini.ReadString(null, "IsPrinttsl", "False"));
            isUpdateUsdAmt = bool.Parse(ini.ReadString(null, "UpdateUsdAmt", "False"));
            SqlServerConnStr = ini.ReadString(null, "SqlServerConnStr", "");
            FpWebAddress = ini.ReadString(null, "FpWebAddress", "");
            FpPassword = ini.ReadString(null, "FpPassword", "");
            // Defaults to null rather than an empty string when the key is missing.
            KgdInformation.HgUnitCode = ini.ReadString(null, "HgUnitCode", null);
        }
    }

    public class DbHelperOleDb
    {
        private static DbHelperOleDb instance;
        public SqliteHelper sqliteHelper { get; private set; }

        public static DbHelperOleDb getInstance()
        {
            // Built once on the first call, taking dbWMPath as it is at that moment; later changes
            // to the path do not reach the cached instance.
            if (instance == null)
                instance = new DbHelperOleDb() { sqliteHelper = new SqliteHelper("Data Source=" + SessionManager.dbWMPath) };
            return instance;
        }
    }

    public class SqliteHelper
    {
        private readonly string connStr;

        public SqliteHelper(string connStr)
        {
            this.connStr = connStr;
        }

        /// <summary>
        /// Passes the stored connection string and the SQL text as given to BgdDown.SQLiteHelper,
        /// with no parameters.
        /// </summary>
        public DataTable ExecuteTable(string sql)
        {
            return BgdDown.SQLiteHelper.ExecuteDataTable(connStr, sql);
        }
    }
}
