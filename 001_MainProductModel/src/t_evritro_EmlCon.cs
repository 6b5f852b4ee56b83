/*
 * Holds one finished-product-to-material consumption row, persisted through SqliteModelBase with
 * every value kept as a string. Properties tagged Column map to stored columns. Those also tagged
 * ExportExcel carry the Chinese heading used when the row is written to a spreadsheet. ID,
 * chgTmsCnt and addTime are stored but not exported.
 */
namespace MainProduct.Model
{
    public partial class t_evritro_EmlCon : SqliteModelBase
    {
        [Column]
        public string ID { get; set; }

        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo { get; set; }

        [Column]
        [ExportExcel("成品序号", 1)]
        public string endprdSeqno { get; set; }

        [Column]
        [ExportExcel("料件序号", 1)]
        public string mtpckSeqno { get; set; }

        [Column]
        [ExportExcel("单耗版本号", 1)]
        public string ucnsVerno { get; set; }

        [Column]
        public string chgTmsCnt { get; set; }

        /// <summary>
        /// Quantities and rates are strings here, so any arithmetic on them needs the caller to
        /// parse them first.
        /// </summary>
        [Column]
        [ExportExcel("单耗", 1)]
        public string ucnsQty { get; set; }

        [Column]
        [ExportExcel("净耗", 1)]
        public string netUseupQty { get; set; }

        [Column]
        [ExportExcel("有形损耗率（%）", 1)]
        public string tgblLossRate { get; set; }

        [Column]
        [ExportExcel("无形损耗率（%）", 1)]
        public string intgbLossRate { get; set; }

        /// <summary>
        /// This holds the status code, and ucnsDclStucdName below is tagged with the same heading,
        /// so both values are exported under one heading.
        /// </summary>
        [Column]
        [ExportExcel("单耗申报状态", 1)]
        public string ucnsDclStucd { get; set; }

        [Column]
        [ExportExcel("修改标志", 1)]
        public string modfMarkcd { get; set; }

        [Column]
        [ExportExcel("保税料件比例", 1)]
        public string bondMtpckPrpr { get; set; }

        [Column]
        [ExportExcel("企业执行标志", 1)]
        public string etpsExeMarkcd { get; set; }

        [Column]
        [ExportExcel("备注", 1)]
        public string rmk { get; set; }

        /// <summary>
        /// The value is stored as given, with no format enforced by this class.
        /// </summary>
        [Column]
        public string addTime { get; set; }

        [Column]
        [ExportExcel("序号", 1)]
        public string gseqNo { get; set; }

        [Column]
        [ExportExcel("成品料号", 1)]
        public string endprdGdsMtno { get; set; }

        [Column]
        [ExportExcel("成品商品编码", 1)]
        public string endprdGdecd { get; set; }

        [Column]
        [ExportExcel("成品商品名称", 1)]
        public string endprdGdsNm { get; set; }

        [Column]
        [ExportExcel("料件料号", 1)]
        public string mtpckGdsMtno { get; set; }

        [Column]
        [ExportExcel("料件商品编码", 1)]
        public string mtpckGdecd { get; set; }

        [Column]
        [ExportExcel("料件商品名称", 1)]
        public string mtpckGdsNm { get; set; }

        /// <summary>
        /// This and the two Name properties after it reuse the headings of their code counterparts
        /// ucnsDclStucd, etpsExeMarkcd and modfMarkcd.
        /// </summary>
        [Column]
        [ExportExcel("单耗申报状态", 1)]
        public string ucnsDclStucdName { get; set; }

        [Column]
        [ExportExcel("企业执行标志", 1)]
        public string etpsExeMarkcdName { get; set; }

        [Column]
        [ExportExcel("修改标志", 1)]
        public string modfMarkcdName { get; set; }
    }
}
