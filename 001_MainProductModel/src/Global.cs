/*
 * Holds process-wide settings as static members: local SQLite file names, connection strings, the
 * current login result, privileges, labels and download counters. The static constructor runs
 * before any member is first used. It zeroes the counters, creates the three count dictionaries
 * and fixes the file names. Other fields keep their declared value, or null, until a caller
 * assigns them. Path properties are recomputed on every read, so they follow the folder the
 * executable runs from. Nothing here locks, so writes from several threads can overwrite each
 * other.
 */
using System;
using System.Collections.Generic;


namespace MainProduct.Model
{
    /// <summary>
    /// 全局采集
    /// </summary>
    public static partial class Global
    {
        /// <summary>
        /// Global构造函数
        /// </summary>
        static Global()
        {
            // Counters and dictionaries are set here, not where they are declared; the
            // dictionaries start empty so callers can add keys without a null check.
            DownEmsflag = false;
            DownEmlCount = 0;
            DownEmsJkCount = 0;
            DownEmsCkCount = 0;
            DownEmsCkDict = new Dictionary<string, int>();
            DownEmsJkDict = new Dictionary<string, int>();
            DownEmlDict = new Dictionary<string, int>();
            // DES-encrypted (ValbeRex.Common.DESEncrypt) halves of the local SQLite password.
            Pwd = "AYoXQthI6kfY5kSH+X8yl9yehpw5pNHR";
            Pwd2 = "oPPsUYIMdDepkGG9sgCThw==";
            GdzsFileName = "EWMGDZS.sqlite";
            GszsFileName = "EWMGSZS.sqlite";
            EvritroFileName = "JGMYZZ.sqlite";
            CustomsCreditName = "Customs_Credit.sqlite";
        }
        public static string GdzsFileName;
        public static string GszsFileName;
        public static string EvritroFileName;
        public static string CustomsCreditName;
        public static string Pwd;
        public static string Pwd2;

        /// <summary>
        /// 表格布局XML文件所在目录
        /// </summary>
        public static string GridLayoutXmlPath
        {
            // Built by plain string concatenation onto the base directory; nothing here checks or
            // creates the folder.
            get { return ExePath + "\\GridLayout"; }
        }

        /// <summary>
        /// 执行目录
        /// </summary>
        public static String ExePath
        {
            // Read from the current AppDomain on each access rather than cached.
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// SQLite连接字符串格式：{0} 数据库文件，{1} 密码
        /// </summary>
        public static readonly string MainProductDBConnectionRule = "Data Source={0};Password={1}";

        private static String mainProductDBCoonStr;
        /// <summary>
        /// 整合数据库连接
        /// </summary>
        public static string MainProductDBCoonStr
        {
            get { return mainProductDBCoonStr; }
            set { mainProductDBCoonStr = value; }
        }

        /// <summary>
        /// Stays null until a caller assigns a list, so readers must handle null.
        /// </summary>
        private static List<t_label_info> labelList;
        /// <summary>
        /// 标签信息
        /// </summary>
        public static List<t_label_info> LabelList
        {
            get { return labelList; }
            set { labelList = value; }
        }

        private static string agentCode;
        /// <summary>
        /// 业务平台代码
        /// </summary>
        public static string AgentCode
        {
            get { return agentCode; }
            set { agentCode = value; }
        }

        /// <summary>
        /// Like LabelList, null until assigned; an empty list and a missing list are different
        /// states.
        /// </summary>
        private static List<t_privilege_Sub> privilegeList;
        /// <summary>
        /// 我的权限
        /// </summary>
        public static List<t_privilege_Sub> PrivilegeList
        {
            get { return privilegeList; }
            set { privilegeList = value; }
        }

        /// <summary>
        /// Starts at 0 and is only stored here; no code in this class compares or increments it.
        /// </summary>
        private static int privilegeVersion = 0;
        /// <summary>
        /// 我的权限标识
        /// </summary>
        public static int PrivilegeVersion
        {
            get { return privilegeVersion; }
            set { privilegeVersion = value; }
        }

        private static LoginResult loginResult;

        public static LoginResult LoginResult
        {
            get { return loginResult; }
            set { loginResult = value; }
        }

        /// <summary>
        /// Defaults to true, so the menu counts as visible until a caller sets it to false.
        /// </summary>
        private static bool Existgszs_privilege = true;
        /// <summary>
        /// 原始数据下载菜单是否具有可见权限
        /// </summary>
        public static bool ExistGszsPrivilege
        {
            get { return Existgszs_privilege; }
            set { Existgszs_privilege = value; }
        }

        /// <summary>
        /// Only the overall count goes through a property; the other counters are public fields
        /// that callers change directly.
        /// </summary>
        private static int downGsCount = 0;
        public static int DownEmlCount;
        public static bool DownEmsflag;
        /// <summary>
        /// Maps a string key to an int count; this and the two dictionaries below are created empty
        /// in the static constructor.
        /// </summary>
        public static Dictionary<string, int> DownEmlDict;
        public static int DownEmsCkCount;
        public static Dictionary<string, int> DownEmsCkDict;
        public static int DownEmsJkCount;
        public static Dictionary<string, int> DownEmsJkDict;
        /// <summary>
        /// Backs GsDownList and stays null until that property is assigned.
        /// </summary>
        private static List<GsDownCount> LGsDown;

        /// <summary>
        /// 原始数据下载总数
        /// </summary>
        public static int DownGsCount
        {
            get { return downGsCount; }
            set { downGsCount = value; }
        }

        public static List<GsDownCount> GsDownList
        {
            get { return LGsDown; }
            set { LGsDown = value; }
        }

        private const string ValbeRexServer = "";

        /// <summary>
        /// 五联单服务路径
        /// </summary>
        public static string ValbeRexServicePath
        {
            // Recomputed on each read by appending a fixed relative path to the ValbeRexServer
            // constant.
            get { return Global.ValbeRexServer + @"/etax/hgwlServiece"; }
        }

        #region 五联单txt文件
        /// <summary>
        /// 五联单服务txt名称
        /// </summary>
        public static string ValbeRexServiceTxTName
        {
            get { return "ValbeRexServer.txt"; }
        }
        #endregion

        /// <summary>
        /// 升级包URL
        /// </summary>
        public static string UpdateUrl
        {
            get { return String.Format("请输入升级包URL地址"); }
        }

        /// <summary>
        /// 升级Url2
        /// </summary>
        public static string UpdateUrl2
        {
            get
            {
                // Uses ValbeRexServer as the host part of an http URL, followed by a fixed file
                // path.
                return String.Format("http://{0}/update_db/UpdatePackage2.txt", ValbeRexServer);
            }
        }

        private static string portPwd = "YOUR_PORT_PASSWORD";

        /// <summary>
        /// Starts as an empty string, unlike MainProductDBCoonStr, which starts null.
        /// </summary>
        private static string sqlConnStr = "";

        public static string PortPwd
        {
            get { return portPwd; }
            set { portPwd = value; }
        }

        public static string SQLConnStr
        {
            get { return sqlConnStr; }
            set { sqlConnStr = value; }
        }

        /// <summary>
        /// Plain stored value with no checks; callers set and read it directly.
        /// </summary>
        private static string evritroZZWjSqlitePwd;
        /// <summary>
        /// 获取“境内发货人（收货人）海关备案编码专网库”路径
        /// </summary>
        public static string EvritroZZWjSqlitePwd
        {
            get { return evritroZZWjSqlitePwd; }
            set { evritroZZWjSqlitePwd = value; }
        }
    }
}
