/*
 * Defines the stored row shapes for declaration list headers: t_evritro_EmsInvtDecHeadCK for the
 * export side and t_evritro_EmsInvtDecHeadJK for the import side, both derived from SqliteModelBase.
 * Every property carries the Column attribute, so every property is a stored field. Only
 * properties that also carry ExportExcel get a spreadsheet column, headed by the given Chinese
 * text. The two classes declare the same properties in the same order, so a field added to one has
 * a counterpart to add to the other. All values, including the creation time, are held as strings.
 */

namespace MainProduct
{
    namespace Model
    {
        /// <summary>
        /// 出口备案清单表头对象结构
        /// H.2
        /// </summary>
        public class t_evritro_EmsInvtDecHeadCK : SqliteModelBase
        {
            /// <summary>
            /// The row identifier is stored but has no ExportExcel attribute, so it never appears
            /// in an exported sheet.
            /// </summary>
            [Column]
            public string ID { get; set; }

            [Column]
            [ExportExcel("预录入统一编号", 1)]
            public string seqNo { get; set; }

            [Column]
            [ExportExcel("报关单统一编号", 1)]
            public string decSeqNo { get; set; }

            [Column]
            [ExportExcel("报关单备案号", 1)]
            public string putrecNo { get; set; }

            /// <summary>
            /// The heading text alone tells the 18-character credit code apart from the
            /// 10-character customs code of the same company.
            /// </summary>
            [Column]
            [ExportExcel("消费使用单位18位社会信用代码", 1)]
            public string bizopEtpsSccd { get; set; }

            [Column]
            [ExportExcel("消费使用单位10位海关代码", 1)]
            public string bizopEtpsno { get; set; }

            [Column]
            [ExportExcel("消费使用单位名称", 1)]
            public string bizopEtpsNm { get; set; }

            [Column]
            [ExportExcel("境内收发货人18位社会信用代码", 1)]
            public string rvsngdEtpsSccd { get; set; }

            [Column]
            [ExportExcel("境内收发货人10位海关代码", 1)]
            public string rcvgdEtpsno { get; set; }

            [Column]
            [ExportExcel("境内收发货人名称", 1)]
            public string rcvgdEtpsNm { get; set; }

            [Column]
            [ExportExcel("申报单位18位社会信用代码", 1)]
            public string dclEtpsSccd { get; set; }

            [Column]
            [ExportExcel("申报单位10位海关代码", 1)]
            public string dclEtpsno { get; set; }

            [Column]
            [ExportExcel("申报单位名称", 1)]
            public string dclEtpsNm { get; set; }

            [Column]
            [ExportExcel("录入单位10位海关代码", 1)]
            public string inputCode { get; set; }

            [Column]
            [ExportExcel("录入单位18位社会信用代码", 1)]
            public string inputCreditCode { get; set; }

            [Column]
            [ExportExcel("录入单位名称", 1)]
            public string inputName { get; set; }

            /// <summary>
            /// This port code and the next three properties (customs office, declaration type and
            /// creation flag) are stored only and get no export column.
            /// </summary>
            [Column]
            public string impexpPortcd { get; set; }

            [Column]
            public string dclPlcCuscd { get; set; }

            [Column]
            [ExportExcel("进出口报关单标志I进口，E出口", 1)]
            public string impexpMarkcd { get; set; }

            [Column]
            public string decType { get; set; }

            [Column]
            public string createFlag { get; set; }

            /// <summary>
            /// Kept as a string rather than a date, so its format is whatever the code that fills
            /// the record supplies.
            /// </summary>
            [Column]
            [ExportExcel("创建时间", 1)]
            public string addTime { get; set; }
        }


        /// <summary>
        /// 进口备案清单表头对象结构
        /// H.1
        /// </summary>
        public class t_evritro_EmsInvtDecHeadJK : SqliteModelBase
        {
            /// <summary>
            /// As in the export record, the identifier is stored but not exported.
            /// </summary>
            [Column]
            public string ID { get; set; }

            [Column]
            [ExportExcel("预录入统一编号", 1)]
            public string seqNo { get; set; }

            [Column]
            [ExportExcel("报关单统一编号", 1)]
            public string decSeqNo { get; set; }

            [Column]
            [ExportExcel("报关单备案号", 1)]
            public string putrecNo { get; set; }

            /// <summary>
            /// Here each company code heading names its kind and length: 18-character social credit
            /// code or 10-character customs code.
            /// </summary>
            [Column]
            [ExportExcel("消费使用单位18位社会信用代码", 1)]
            public string bizopEtpsSccd { get; set; }

            [Column]
            [ExportExcel("消费使用单位10位海关代码", 1)]
            public string bizopEtpsno { get; set; }

            [Column]
            [ExportExcel("消费使用单位名称", 1)]
            public string bizopEtpsNm { get; set; }

            [Column]
            [ExportExcel("境内收发货人18位社会信用代码", 1)]
            public string rvsngdEtpsSccd { get; set; }

            [Column]
            [ExportExcel("境内收发货人10位海关代码", 1)]
            public string rcvgdEtpsno { get; set; }

            [Column]
            [ExportExcel("境内收发货人名称", 1)]
            public string rcvgdEtpsNm { get; set; }

            [Column]
            [ExportExcel("申报单位18位社会信用代码", 1)]
            public string dclEtpsSccd { get; set; }

            [Column]
            [ExportExcel("申报单位10位海关代码", 1)]
            public string dclEtpsno { get; set; }

            [Column]
            [ExportExcel("申报单位名称", 1)]
            public string dclEtpsNm { get; set; }

            [Column]
            [ExportExcel("录入单位10位海关代码", 1)]
            public string inputCode { get; set; }

            [Column]
            [ExportExcel("录入单位18位社会信用代码", 1)]
            public string inputCreditCode { get; set; }

            [Column]
            [ExportExcel("录入单位名称", 1)]
            public string inputName { get; set; }

            /// <summary>
            /// As in the export record, this port code and the next three properties are stored
            /// without an export heading.
            /// </summary>
            [Column]
            public string impexpPortcd { get; set; }

            [Column]
            public string dclPlcCuscd { get; set; }

            [Column]
            [ExportExcel("进出口报关单标志I进口，E出口", 1)]
            public string impexpMarkcd { get; set; }

            [Column]
            public string decType { get; set; }

            [Column]
            public string createFlag { get; set; }

            /// <summary>
            /// The creation time is a string, with its format set by whoever fills the record.
            /// </summary>
            [Column]
            [ExportExcel("创建时间", 1)]
            public string addTime { get; set; }
        }
    }
}
