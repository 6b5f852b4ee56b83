/*
 * Holds the header of an import customs declaration tied to an inventory list, with the same
 * columns as the export record so both can be filled and stored the same way. Properties marked
 * Column are stored, and those also marked ExportExcel get a caption; here each enterprise code's
 * caption names its kind, either an 18-digit social credit code or a 10-digit customs code.
 */
namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsInvtDecHeadJK : SqliteModelBase
    {
        /// <summary>
        /// ID has no export caption, so it is stored but does not appear in the export header.
        /// </summary>
        [Column]
        public string ID { get; set; }

        [Column, ExportExcel("预录入统一编号", 1)]
        public string seqNo { get; set; }

        [Column, ExportExcel("报关单统一编号", 1)]
        public string decSeqNo { get; set; }

        [ExportExcel("报关单备案号", 1), Column]
        public string putrecNo { get; set; }

        [Column, ExportExcel("消费使用单位18位社会信用代码", 1)]
        public string bizopEtpsSccd { get; set; }

        [Column, ExportExcel("消费使用单位10位海关代码", 1)]
        public string bizopEtpsno { get; set; }

        [Column, ExportExcel("消费使用单位名称", 1)]
        public string bizopEtpsNm { get; set; }

        [Column, ExportExcel("境内收发货人18位社会信用代码", 1)]
        public string rvsngdEtpsSccd { get; set; }

        [Column, ExportExcel("境内收发货人10位海关代码", 1)]
        public string rcvgdEtpsno { get; set; }

        [Column, ExportExcel("境内收发货人名称", 1)]
        public string rcvgdEtpsNm { get; set; }

        [ExportExcel("申报单位18位社会信用代码", 1), Column]
        public string dclEtpsSccd { get; set; }

        [ExportExcel("申报单位10位海关代码", 1), Column]
        public string dclEtpsno { get; set; }

        [Column, ExportExcel("申报单位名称", 1)]
        public string dclEtpsNm { get; set; }

        [Column, ExportExcel("录入单位10位海关代码", 1)]
        public string inputCode { get; set; }

        [Column, ExportExcel("录入单位18位社会信用代码", 1)]
        public string inputCreditCode { get; set; }

        [ExportExcel("录入单位名称", 1), Column]
        public string inputName { get; set; }

        /// <summary>
        /// These four code and flag columns are stored but are left out of the export captions.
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
        /// The creation time is kept as text in whatever format the caller supplies.
        /// </summary>
        [Column, ExportExcel("创建时间", 1)]
        public string addTime { get; set; }

        public t_evritro_ZcEmsInvtDecHeadJK()
        {
        }
    }
}
