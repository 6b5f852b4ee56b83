/*
 * Keeps application-wide state as static members of Global, so every form shares one login result,
 * privilege list, set of paths, rate and label lists, and settings. Plain properties just store
 * what callers assign. Others, namely the download counts, data source, rate quote type and goods
 * library path, read CommonSet.json through JsonSet each time they are read, so file changes take
 * effect on the next access. CpName and CpCode require LoginResult to be set beforehand and pick
 * their source from AgentCode. CustomerInfo and HlInfo are simple data records.
 */
using System;
using BgdOperate;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using BgdDown.Galleza;
using Lib.Common.CommonUtils;
using System.Data.SQLiteGdzs;

using System.Data.SQLite;

namespace BgdDown
{
    /// <summary>
    /// All members are static, so a single copy lives for the whole process and is shared by every
    /// caller.
    /// </summary>
    public class Global
    {
        private static LoginResult loginResult;
        /// <summary>
        /// Set this before reading CpName or CpCode, since they call into it with no null check.
        /// </summary>
        public static LoginResult LoginResult
        {
            get { return loginResult; }
            set { loginResult = value; }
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
        /// Assigning stores the list reference itself, so the caller and every reader work on the
        /// same list.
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
            // Not cached: each read calls JsonSet.GetJson again. A missing or empty value returns
            // 1, "3" returns 3, and a non-integer value makes Int32.Parse throw FormatException
            // straight to the caller.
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
            // Same behaviour as CkDownCount under the JkDownCount key, with a default of 1 and no
            // exception handling.
            get
            {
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
            // Each read also forwards the value to HHLYBIN.SetBgdDataSource, so getting this
            // property is what brings that setting in line with the file.
            get
            {
                try
                {
                    string setting = Galleza.JsonSet.GetJson("CommonSet.json", "BgdDataSource");
                    if (setting != null && setting != "")
                    {
                        // If the text is not an integer, this first Int32.Parse throws before
                        // SetBgdDataSource is reached, and the catch below handles it.
                        HHLYBIN.SetBgdDataSource(Int32.Parse(setting));
                        return Int32.Parse(setting);
                    }
                    else
                    {
                        HHLYBIN.SetBgdDataSource(0);
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, such as a value of "x1" or an error inside JsonSet, gives
                    // source 0, exactly as an empty setting does.
                    HHLYBIN.SetBgdDataSource(0);
                    return 0;
                }
            }
            set //0:数据库 1：xml 2:网上办税 3：钉钉
            {
                // Writes only the file and does not call HHLYBIN. A failed write is logged and not
                // rethrown, so the stored source silently stays as before.
                try
                {
                    JsonSet.WriteJson("CommonSet.json", "BgdDataSource", value.ToString());
                }
                catch (Exception ex)
                {
                    Log.WriteLog(ex.Message);
                }
            }
        }

        //打印报关单类型
        /// <summary>
        /// 0:B6纸   1：110mm*75mm热敏纸   2：CleverB6    3：宏基B6
        /// </summary>
        public static int BgdPrintType
        {
            // No range check is made; any int is accepted, even one outside 0 to 3.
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
                // Only an exact "1" maps to 港币报价. Null, empty and any other text, including "01",
                // map to 美元报价. It is evaluated fresh on every read.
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
        /// Returns the last assigned reference, or null if none has been assigned. The list is
        /// shared, not copied.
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
        /// Behaves like HlList: it keeps the assigned reference and is null until set.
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
        private static BgdDownMode bgdDownMode;
        /// <summary>
        /// Holds the enum's zero value until something assigns it.
        /// </summary>
        public static BgdDownMode BgdDownMode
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
                // When AgentCode is exactly "9999", the name comes from GetProductInfo. Otherwise,
                // null included, it comes from GetCoterieInfo.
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
                // Chooses the info object by the same AgentCode test as CpName and returns its
                // xmdm.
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
                // Returns a file name only for agent "9999". Everyone else gets an empty string.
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
                // The path is returned only if File.Exists is true when read. A relative path
                // depends on the current working directory. A directory, a missing file, or an
                // empty setting gives an empty string.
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
    }

    /// <summary>
    /// Simple data holder with no checks; fields keep their defaults until assigned.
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
        /// Uses decimal, so a rate like 7.1234 is stored exactly in base ten.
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
