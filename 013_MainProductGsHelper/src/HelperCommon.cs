/*
 * Process-wide state of the helper: the operator's tax organisation, set by frmMain from the
 * local data file (T_SysUserInfo) for the TaxOrgCode it was started with; the voucher title
 * starts with its name.
 */
namespace MainProduct.GsHelper
{
    public static class HelperCommon
    {
        /// <summary>
        /// 当前操作员信息
        /// </summary>
        public static SysUserInfo _sysUserInfo = new SysUserInfo();
    }

    /// <summary>
    /// 操作员所属税务机关
    /// </summary>
    public class SysUserInfo
    {
        public string TaxOrgCode { get; set; }
        public string TaxOrgName { get; set; }
    }
}
