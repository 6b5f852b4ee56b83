/*
 * Describes the notice files for one declaration, identified by cusCiqNo and bgdNo. Each file item
 * carries a download URL, a file name and a file path.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class BgdNoticePdfFile
    {
        public string cusCiqNo { get; set; }
        public string bgdNo { get; set; }
		/// <summary>
		/// 预览文件信息
		/// </summary>
		public List<BgdNoticeFileItem> PdfList { get; private set; }
    }

    public partial class BgdNoticeFileItem
    {
        /// <summary>
        /// The constructor sets only WebUrl and FielName, so FielPath is null until it is set
        /// afterwards.
        /// </summary>
        public BgdNoticeFileItem(string _webUrl, string _fileName)
        {
            this.WebUrl = _webUrl;
            this.FielName = _fileName;
        }
        /// <summary>
        /// 下载地址
        /// </summary>
        public string WebUrl { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FielName { get; set; }
		/// <summary>
		/// 文件路径
		/// </summary>
        public string FielPath { get; set; }
    }
}
