/*
 * Function paths of the tax service's invoice downloads, looked up by TaxCommon.GetUrlByFunname.
 */
namespace BgdOperate
{
    public class Staticparameter
    {
        /// <summary>
        /// 发票下载
        /// </summary>
        public const string DOWNLOAD_INVOICE_PATH = "download_invoice";
        /// <summary>
        /// 发票模板上传
        /// </summary>
        public const string UPLOAD_TEMPLATE_INVOICE_PATH = "upload_template_invoice";
        /// <summary>
        /// 抵扣发票下载
        /// </summary>
        public const string DOWNLOAD_DEDUCTION = "download_deduction";
    }
}
