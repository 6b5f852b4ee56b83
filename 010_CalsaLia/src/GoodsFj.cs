/*
 * Carries the two inputs for fetching a batch's goods attachments: a declaration number and a PDF
 * path, stored as plain strings with no prefix or path checks.
 */
namespace CalsaLia
{
    /// <summary>
    /// 批次货物附件获取参数
    /// </summary>
    public class GoodsFj
    {
        /// <summary>
        /// 报关单号(BGD开头)
        /// </summary>
        private string _BgdNo;
        public string BgdNo { get { return _BgdNo; } set { _BgdNo = value; } }
        /// <summary>
        /// Pdf文件路径
        /// </summary>
        private string _PdfPath;
        public string PdfPath { get { return _PdfPath; } set { _PdfPath = value; } }
    }
}
