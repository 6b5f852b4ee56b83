/*
 * Keeps process-wide state in the static members of Global, so every form reads and writes the
 * same login result, privilege list, paths, rate and label lists and settings without passing them
 * around. Some properties are plain backing fields that callers fill. Others, such as the download
 * counts, data source, rate quote type and goods library path, call JsonSet on CommonSet.json on
 * every get, so an edit to that file shows on the next read. CpName and CpCode depend on
 * LoginResult being assigned first and choose their source by AgentCode. CustomerInfo and HlInfo
 * are plain records with no logic of their own.
 */
using System;
using BgdOperate;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using BgdDown.Galleza;


namespace BgdDown
{
    /// <summary>
    /// Every member is static, so one copy is shared by all forms for the lifetime of the process,
    /// and a value set anywhere is seen everywhere.
    /// </summary>
    public class Global
    {
        private static LoginResult loginResult; 
        /// <summary>
        /// Must be assigned before CpName or CpCode is read, because both call methods on it
        /// without checking for null.
        /// </summary>
        public static LoginResult LoginResult
        {
            get { return Global.loginResult; }
            set { Global.loginResult = value; }
        }
        public static bool IsRestart;
        //产品名称
        private static string productName;
        public static string ProductName
        {
            get
            {
                return productName;
            }
        }
        //边界值
        private static int boundaryValue;
        public static string Pwd = "06e4ll05n97bedllgbl111ol69p2d1amld7996l651b95nciec20d11c65aaa21b";
        public static string Pwd2 = "c2bc538l31b15c61d0dn1d172571cc82da5ogccm0lagf28d825m2o5mfc9n06b11490";//全税宝
        public static string Pwd6 = "6c28ed34161g2d51cgl50m59fe9906c0507aa172l9n45m4a52dfbo3bf97fepige2175c";
        public static string Pwd7 = "5f1932g0c1m69fb22gn7efbm50p264a30cfa56114lgn108b4g48gn5l7e32a77a3";//数电打印
        public static string BridaNixPwd = "12ncbgga68891gg777892ogofg0bg55o0b3fb25l81349lm3b451d666c80i2ng39glc2b0i6ng1iofed6c1a6mno3d25c2e8";
        public static string Pwd5 = "ge1865g97on788080mil89ne98c16f3090m09gnl5803co68c2g196";
        public static string CmcodePwd = "+i2EvCcfptaxNCyqzy2+V0RxCDABJzJh/4HLCkG2ZII=";//CMCode数解密
        public static string PortPwd { get; set; }

        /// <summary>
        /// 功能按钮授权
        /// </summary>
        public static int PrivilegeVersion { get; set; }
        private static List<Privilege> privilegeList;
        /// <summary>
        /// The setter stores the caller's list reference, not a copy, so later changes to that list
        /// are visible through this property.
        /// </summary>
        public static List<Privilege> PrivilegeList
        {
            get { return privilegeList; }
            set { privilegeList = value; }
        }

        /// <summary>
        /// 服务器ip地址
        /// </summary>
        public static string WebSite { get; private set; }


        //打印路径
        public static string TssbDbPath { get; set; }
        public static string TssbDbPathByWm { get; set; }
        public static string TssbDbPathBySc { get; set; }
        //打印窗体布局路径
        public static string SystemDrive { get; private set; }
        public static string GridLayoutXmlPath { get; private set; }
        public static string BgdRetPath { get; private set; }
        public static string ExePath { get; private set; }
        public static string InvoiceMakeSsbmPath { get; private set; }

        private static string pathValue1;
        private static string pathValue2;
        private static string pathValue3;

        /// <summary>
        /// 当前代理公司
        /// </summary>
        public static string AgentCode { get; set; }

        private static string configValue;
        /// <summary>
        /// 存根联一次性下载张数
        /// </summary>
        public static int CkDownCount
        {
            // Reads the setting again on every access. A missing or empty value gives 1, and "5"
            // gives 5. Text that is not an integer makes Int32.Parse throw FormatException out of
            // this getter, because nothing here catches it.
            get 
            {
                string setting = Galleza.JsonSet.GetJson("CommonSet.json", "CkDownCount");
                if (setting != null && setting != "")
                {
                    return Int32.Parse(setting);
                }
                else
                {
                    return 1;
                }

            }
        }
        /// <summary>
        /// 记账联一次性下载张数
        /// </summary>
        public static int JkDownCount
        {
            get
            {
                // Follows the same rule as CkDownCount under its own key: missing or empty means
                // 1, and a non-numeric value throws.
                string setting = Galleza.JsonSet.GetJson("CommonSet.json", "JkDownCount");
                if (setting != null && setting != "")
                {
                    return Int32.Parse(setting);
                }
                else
                {
                    return 1;
                }

            }
        }

        //报关单数据源
        private static int dataSource;
        public static int CkBgdDataSource
        {
            // Besides returning the source, each read passes it to HHLYBIN.SetBgdDataSource.
            // Reading this property is therefore what keeps that setting in step with
            // CommonSet.json.
            get
            {
                    try
                    {
                        string setting = Galleza.JsonSet.GetJson("CommonSet.json", "BgdDataSource");
                        if (setting != null && setting != "")
                        {
                            // The string is parsed twice. If it is not an integer, the first parse
                            // throws before SetBgdDataSource runs, and the catch below takes over.
                            HHLYBIN.SetBgdDataSource(Int32.Parse(setting));
                            return Int32.Parse(setting);
                        }
                        else
                        {
                            HHLYBIN.SetBgdDataSource(0);
                            return 0;
                        }
                    }
                    catch(Exception ex)
                    {
                        // Any exception from reading or parsing, for example a stored value of
                        // "abc", ends here and yields source 0, the same result as an empty
                        // setting.
                        HHLYBIN.SetBgdDataSource(0);
                        return 0;
                    }
            }
            set //0:数据库 1：xml 2:网上办税 3：钉钉
            {
                // Only writes the file; HHLYBIN is not updated until the getter is next read. A
                // write failure is logged and then rethrown to the caller.
                try
                {
                    JsonSet.WriteJson("CommonSet.json", "BgdDataSource", value.ToString());
                }
                catch (Exception ex)
                {
                    Log.WriteLog(ex.Message);
                    throw;
                }
            }
        }

        //打印报关单类型
        /// <summary>
        /// 0:B6纸   1：110mm*75mm热敏纸   2：CleverB6    3：宏基B6
        /// </summary>
        public static int BgdPrintType
        {
            // Stored as a plain int with no range check, so values outside the documented 0 to 3
            // are kept as given.
            get { return bgdPrintType; }
            set { bgdPrintType = value; }
        }

        private static int bgdPrintType;
        //发票网址
        private static string fpWebAddress;
        public static string FpWebAddress
        {
            get { return fpWebAddress; }
            set { fpWebAddress = value; }
        }

        //发票密码
        private static string fpWebPwd;
        public static string FpWebPwd
        {
            get { return fpWebPwd; }
            set { fpWebPwd = value; }
        }

        //SQL连接字符串
        private static string sqlConnStr;
        public static string SQLConnStr
        {
            get { return sqlConnStr; }
            set { sqlConnStr = value; }
        }
        //汇率类型
        public static HlConfigType HlConfigType
        {
            get
            {
                // Only the exact string "1" selects 港币报价. A null, empty, "0", "2" or " 1" with a
                // space all fall through to 美元报价. The result is recomputed from the file on every
                // read.
                string setting = Galleza.JsonSet.GetJson("CommonSet.json", "HlConfigType");
                if (setting != null && setting == "1")
                {
                    return HlConfigType.港币报价;
                }
                else
                {
                    return HlConfigType.美元报价;
                }
            }
        }

        /// <summary>
        /// 汇率集合
        /// </summary>
        private static List<t_hlcode_info> hlList;
        /// <summary>
        /// Holds whatever list reference was last assigned and stays null until then. All callers
        /// share, and can mutate, the same instance.
        /// </summary>
        public static List<t_hlcode_info> HlList
        {
            get
            {
                return hlList;
            }
            set
            {
                hlList = value;
            }
        }

        /// <summary>
        /// 标签集合
        /// </summary>
        private static List<t_label_info> labelList;
        /// <summary>
        /// Like HlList, it keeps the assigned reference as is, and it is null until something sets
        /// it.
        /// </summary>
        public static List<t_label_info> LabelList
        {
            get
            {
                return labelList;
            }
            set
            {
                labelList = value;
            }
        }


        //报关单下载方式
        private static BgdOperate.BgdDownMode bgdDownMode;
        /// <summary>
        /// Until assigned, it holds the enum's zero value, which is the default for a static enum
        /// field.
        /// </summary>
        public static BgdOperate.BgdDownMode BgdDownMode
        {
            get { return bgdDownMode; }
            set { bgdDownMode = value; }
        }
        /// <summary>
        /// 是否包含订阅仓房权限
        /// </summary>
        private static bool hasDyckPrivilege;
        private static bool existDyckPrivilege;
        public static bool ExistDyckPrivilege
        {
            get
            {
                return true;
            }
            set { existDyckPrivilege = value; }
        }

        //产品信息
        //名称
        public static string CpName
        {
            get
            {
                // AgentCode "9999" takes the name from GetProductInfo. Any other value, including
                // null, takes it from GetCoterieInfo. The string comparison is ordinal and
                // case-sensitive.
                if (Global.AgentCode == "9999")
                {
                    return Global.LoginResult.GetProductInfo().cp_name;
                }
                else
                {
                    return Global.LoginResult.GetCoterieInfo().cp_name;
                }
            }
        }
        //编号
        public static string CpCode
        {
            get
            {
                // Uses the same AgentCode rule as CpName and returns the xmdm field of whichever
                // info object is chosen.
                if (Global.AgentCode == "9999")
                {
                    return Global.LoginResult.GetProductInfo().xmdm;
                }
                else
                {
                    return Global.LoginResult.GetCoterieInfo().xmdm;
                }
            }
        }

        //CMcode路径
        public static string CmcodePath
        {
            get
            {   
                // Only agent "9999" gets a file name. Every other agent, including a null
                // AgentCode, gets an empty string, which callers have to treat as no path.
                if (Global.AgentCode == "9999")
                {
                    return "System.Data.SQLiteGdzs.dll";
                }
                else
                {
                    return "";
                }
            }
        }

        //备案商品库路径
        public static string BgdSpfjyPath
        {
            get
            {
                // A configured path is returned only if File.Exists confirms it at the moment of
                // reading. A relative path is resolved against the current working directory. A
                // directory, a missing file, or an empty or absent setting all give an empty
                // string.
                string setting = Galleza.JsonSet.GetJson("CommonSet.json", "BgdSpfjyPath");
                if (setting != null && setting != "")
                {
                    if (System.IO.File.Exists(setting))
                    {
                        return setting;
                    }
                    else
                    {
                        return @"";
                    }
                }
                else
                {
                    return @"";
                }
            }
        }

        //支持更新USD金额 true是支持 false是不支持
        public static bool DyckDown_UpdataUsdAmt { get; set; }

        //登录信息（启动时由登录服务填写）
        public static string PID { get; set; }
        public static string CMCode { get; set; }
        public static string CMName { get; set; }
        public static string CMNo { get; set; }
        public static string Token { get; set; }
        /// <summary>
        /// 服务器地址
        /// </summary>
        public static string ServerIp { get; set; }
        /// <summary>
        /// 申报系统路径及其数据库
        /// </summary>
        public static string SbSysPath { get; set; }
        public static string SbSysDbPath { get; set; }
        public static string TsDbPath { get; set; }
        /// <summary>
        /// 本地数据库
        /// </summary>
        public static string DbPath { get; set; }
        public static Agent ActiveAgent { get; set; }
        public static AppInfo CurrentApp { get; set; }

        public static bool GetResultIsSuccess<T>(ValbeRex.API.Result<T> result)
        {
            return result != null && result.Status;
        }
    }

    /// <summary>
    /// Plain holder with no validation; each field keeps its type default until set.
    /// </summary>
    public class CustomerInfo
    {
        private Guid customerID;
        public Guid CustomerID
        {
            get
            {
                return this.customerID;
            }
            set
            {
                this.customerID = value;
            }
        }

        private string name;
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }


        private string nsrsbh;
        public string Nsrsbh
        {
            get
            {
                return this.nsrsbh;
            }
            set
            {
                this.nsrsbh = value;
            }
        }

        private string addressPhone;
        public string AddressPhone
        {
            get
            {
                return this.addressPhone;
            }
            set
            {
                this.addressPhone = value;
            }
        }


        private string bank;
        public string Bank
        {
            get
            {
                return this.bank;
            }
            set
            {
                this.bank = value;
            }
        }


        private string remark;
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }
    }

    public class HlInfo
    {
        private string bicodeValue;
        public string bicode
        {
            get
            {
                return this.bicodeValue;
            }
            set
            {
                this.bicodeValue = value;
            }
        }


        private string binameValue;
        public string biname
        {
            get
            {
                return this.binameValue;
            }
            set
            {
                this.binameValue = value;
            }
        }


        private string sbYm;
        public string sb_ym
        {
            get
            {
                return this.sbYm;
            }
            set
            {
                this.sbYm = value;
            }
        }


        private decimal hlValue;
        /// <summary>
        /// Declared as decimal, so a rate such as 7.1234 is held exactly in base ten rather than
        /// approximated as a double would be.
        /// </summary>
        public decimal hl
        {
            get
            {
                return this.hlValue;
            }
            set
            {
                this.hlValue = value;
            }
        }
    }
}
