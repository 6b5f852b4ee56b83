/*
 * Lookups frmMain makes on load and from its status items: the company name and table name from
 * the platform API, this program's name and version, the latest version the platform offers, and
 * the company file (企业档案) shown from the session data.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ValbeRex.API;

namespace MainProduct.Evritro
{
    /// <summary>
    /// Result of CheckLatestProgramVersion: Success is true whenever the version check itself
    /// completed, whether or not an upgrade exists, and Message holds the text to show the user.
    /// </summary>
    public class OperationResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class CompanyInfo
    {
        public string CpName { get; set; }
        public string CpTableName { get; set; }
    }

    public class ProgramVersionInfo
    {
        public string Version { get; set; }
        public string Url { get; set; }
    }

    public static class MainCommon
    {
        /// <summary>
        /// Each call makes its own request through GetCompany, so asking for both the name and the
        /// table name posts twice.
        /// </summary>
        public static string GetCpName(string cpCode)
        {
            return GetCompany(cpCode).CpName;
        }

        public static string GetCpTableName(string cpCode)
        {
            return GetCompany(cpCode).CpTableName;
        }

        /// <summary>
        /// A null cpCode is sent as an empty value, and the code is URL-escaped. Only Data is
        /// looked at, not Status, so a missing reply gives an empty CompanyInfo whose properties
        /// are null.
        /// </summary>
        private static CompanyInfo GetCompany(string cpCode)
        {
            Result<CompanyInfo> result = APIList.Instance.Post<CompanyInfo>("api/BaseInfo/GetCompany", "cpcode=" + Uri.EscapeDataString(cpCode ?? ""));
            return result.Data ?? new CompanyInfo();
        }

        /// <summary>
        /// The product name of this program's assembly (MainProduct.Evritro).
        /// </summary>
        public static string GetProgramName()
        {
            // The assembly must carry AssemblyProductAttribute; without it the cast yields null
            // and reading Product throws.
            return ((AssemblyProductAttribute)typeof(MainCommon).Assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
        }

        public static string GetProgramVersion()
        {
            return typeof(MainCommon).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// 检查最新版本：Success 表示检查成功，Message 说明是否需要升级
        /// </summary>
        public static OperationResult CheckLatestProgramVersion()
        {
            Result<ProgramVersionInfo> result = APIList.Instance.Post<ProgramVersionInfo>("api/BaseInfo/LatestVersion", "program=" + Uri.EscapeDataString(GetProgramName()));
            if (!result.Status || result.Data == null)
                return new OperationResult { Success = false, Message = "检查更新失败：" + result.Msg };
            if (new Version(result.Data.Version) > new Version(GetProgramVersion()))
                return new OperationResult { Success = true, Message = "发现新版本" + result.Data.Version + "，请到 " + result.Data.Url + " 下载升级" };
            return new OperationResult { Success = true, Message = "当前已是最新版本" + GetProgramVersion() };
        }

        /// <summary>
        /// 企业档案
        /// </summary>
        public static void openCommonDialog(bool isEdit)
        {
            // Shows the values already held in AgentInfo for this session rather than asking the
            // API again.
            XtraMessageBoxHelper.Show("企业编码：" + AgentInfo.Cpcode + "\r\n企业名称：" + AgentInfo.Cpname + "\r\n代理商编码：" + AgentInfo.AgentCode + "\r\n数据表：" + AgentInfo.CpTableName, "企业档案", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public static class XtraMessageBoxHelper
    {
        /// <summary>
        /// Forwards to the DevExpress message box and returns the button the user clicked.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(text, caption, buttons, icon);
        }
    }
}
