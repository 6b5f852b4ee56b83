/*
 * Holds the header of an export customs declaration tied to an inventory list as one row of string
 * columns, with no logic of its own. Every property marked Column is stored, and those also marked
 * ExportExcel get the caption shown in the spreadsheet export.
 */
namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsInvtDecHeadCK : SqliteModelBase
    {
        /// <summary>
        /// ID has no ExportExcel caption, so it is stored but gets no export header.
        /// </summary>
        [Column]
        public string ID { get; set; }

        [ExportExcel("预录入统一编号", 1), Column]
        public string seqNo { get; set; }

        [Column, ExportExcel("报关单统一编号", 1)]
        public string decSeqNo { get; set; }

        [Column, ExportExcel("报关单备案号", 1)]
        public string putrecNo { get; set; }

        /// <summary>
        /// This property and the next carry separate 18-digit and 10-digit captions, as in the
        /// import class.
        /// </summary>
        [ExportExcel("消费使用单位18位社会信用代码", 1), Column]
        public string bizopEtpsSccd { get; set; }

        [ExportExcel("消费使用单位10位海关代码", 1), Column]
        public string bizopEtpsno { get; set; }

        [Column, ExportExcel("消费使用单位名称", 1)]
        public string bizopEtpsNm { get; set; }

        /// <summary>
        /// The same 18-digit and 10-digit caption split applies to this property and the next one.
        /// </summary>
        [ExportExcel("境内收发货人18位社会信用代码", 1), Column]
        public string rvsngdEtpsSccd { get; set; }

        [Column, ExportExcel("境内收发货人10位海关代码", 1)]
        public string rcvgdEtpsno { get; set; }

        [ExportExcel("境内收发货人名称", 1), Column]
        public string rcvgdEtpsNm { get; set; }

        [Column, ExportExcel("申报单位18位社会信用代码", 1)]
        public string dclEtpsSccd { get; set; }

        [Column, ExportExcel("申报单位10位海关代码", 1)]
        public string dclEtpsno { get; set; }

        [Column, ExportExcel("申报单位名称", 1)]
        public string dclEtpsNm { get; set; }

        [Column, ExportExcel("录入单位10位海关代码", 1)]
        public string inputCode { get; set; }

        [ExportExcel("录入单位18位社会信用代码", 1), Column]
        public string inputCreditCode { get; set; }

        [Column, ExportExcel("录入单位名称", 1)]
        public string inputName { get; set; }

        /// <summary>
        /// These four code and flag columns are stored but have no export caption.
        /// </summary>
        [Column]
        public string impexpPortcd { get; set; }

        [Column]
        public string dclPlcCuscd { get; set; }

        [ExportExcel("进出口报关单标志I进口，E出口", 1), Column]
        public string impexpMarkcd { get; set; }

        [Column]
        public string decType { get; set; }

        [Column]
        public string createFlag { get; set; }

        /// <summary>
        /// The creation time is kept as text, so its format is whatever the caller supplies.
        /// </summary>
        [Column, ExportExcel("创建时间", 1)]
        public string addTime { get; set; }

        public t_evritro_ZcEmsInvtDecHeadCK()
        {
        }
    }
}
