/*
 * What the tax-portal read (frmWebUpdateSbFk with WebUpdateSbFkHelper) needs around it: the
 * password-encryption callback, the port setting (AreaType key of config.ini), the ini reader for
 * the saved portal login, the prompt texts, and on the helper the browser window (acx) that shows
 * the portal's login page (sbWeb), a captcha refresh and the data-file fetch.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using BgdCommon;
using DevExpress.XtraEditors;

namespace BgdDown
{
    /// <summary>
    /// 表单密码加密回调：返回加密后的密码
    /// </summary>
    public delegate string EncryptPassHandler(object sender, string pas, string key);

    public class FuncA
    {
        /// <summary>
        /// 当前口岸（config.ini 的 AreaType）
        /// </summary>
        public static AreaType GetByAreaType()
        {
            AreaType area;
            return Enum.TryParse(IniFileHelper.ReadString(null, "AreaType", ""), out area) ? area : AreaType.New;
        }
    }

    public class IniFileHelper
    {
        public static string ReadString(string section, string key, string def)
        {
            return ConfigCodes.Ini.ReadString(section, key, def);
        }
    }

    public class message
    {
        public static string title = "提示";

        public static Dictionary<string, string> msgcontent = new Dictionary<string, string>()
        {
            { "WebUpdateSbFk", "将打开电子税务局网站读取申报反馈数据，是否继续？" }
        };

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show(text, caption, buttons, icon);
        }
    }

    public partial class WebUpdateSbFkHelper
    {
        /// <summary>
        /// 显示税务网站的浏览器窗口
        /// </summary>
        public PortalBrowser acx = new PortalBrowser();

        /// <summary>
        /// 税务网站登录页
        /// </summary>
        public string sbWeb
        {
            get { return Scheme + "://" + DomainName + "/"; }
        }

        /// <summary>
        /// 刷新验证码
        /// </summary>
        public void changeVerification()
        {
            AreaType area;
            this.VerificationCode = GetVerificationCode(DomainName, out area);
            this.AreaType = area;
        }

        public System.Drawing.Bitmap VerificationCode { get; private set; }

        /// <summary>
        /// 获取当年的办税数据文件
        /// </summary>
        public void getTxt()
        {
            string file = this.AreaType == AreaType.Old ? GetFkDataFileOld(DateTime.Now.Year.ToString()) : GetFkDataFileNew(DateTime.Now.Year.ToString());
            outputInfo("办税数据文件：{0}", file);
        }

        public class PortalBrowser : Form
        {
            private readonly WebBrowser wb = new WebBrowser() { Dock = DockStyle.Fill };

            public PortalBrowser()
            {
                this.Text = "电子税务局";
                this.Controls.Add(wb);
            }

            public void Navigate(string url)
            {
                wb.Navigate(url);
            }
        }
    }
}

namespace BgdCommon
{
    /// <summary>
    /// 当前纳税人（税务网站登录用）
    /// </summary>
    public class BgdCache
    {
        public static UserInfo g_UserInfo = new UserInfo();
    }

    public class UserInfo
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string NsrBbsh { get; set; }
        /// <summary>
        /// 税务机关代码
        /// </summary>
        public string Swjg { get; set; }
    }

    public class Sha256Util
    {
        public static string GetSha256FromString(string s)
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "");
        }
    }

    public class EncryptDecrypt
    {
        /// <summary>
        /// 以key为密钥加密（HMAC-SHA256），返回十六进制串
        /// </summary>
        public static string EnCryptSRC(string src, string key)
        {
            using (HMACSHA256 h = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
                return BitConverter.ToString(h.ComputeHash(Encoding.UTF8.GetBytes(src))).Replace("-", "");
        }
    }
}
