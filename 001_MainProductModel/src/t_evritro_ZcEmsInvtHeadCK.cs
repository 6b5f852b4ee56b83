/*
 * Holds one header row of an outbound inventory list. Each property marked [Column] maps to a
 * stored table column. Each property marked [ExportExcel] becomes a spreadsheet column headed by
 * its Chinese caption, and every caption here passes the same second argument, 1. Many coded
 * fields are followed by a matching *Name field, and the pair usually shares one caption, so an
 * export shows the code and its text under the same header. Tags are kept through LabelIDList and
 * LabelStr from ILabelBase; these two properties carry neither attribute, so they are neither
 * stored as columns nor exported.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 海关总署备案出口账册Excel头汇总表（出口核注清单表头）
    /// </summary>
    public partial class t_evritro_ZcEmsInvtHeadCK : SqliteModelBase,ILabelBase
    {
        /// <summary>
        /// Backing field for LabelIDList; it has no initializer, so it stays null until a caller
        /// assigns a list.
        /// </summary>
        List<Guid> labelIDList;
        /// <summary>
        /// Yw_ID has a getter only and carries neither [Column] nor [ExportExcel], so it is neither
        /// stored as a column nor exported.
        /// </summary>
        public string Yw_ID
        {
            get;
        }
        /// <summary>
        /// The getter returns the stored list itself, so a caller that adds or removes IDs changes
        /// this record's tag list directly.
        /// </summary>
        public List<Guid> LabelIDList { get => labelIDList; set => labelIDList=value; }
        /// <summary>
        /// LabelStr is a plain settable string with no attribute, so its text is not persisted
        /// through the column mapping.
        /// </summary>
        public string LabelStr { get; set; }


        /// <summary>
        /// ID is stored but carries no export caption, so it never appears in the spreadsheet; it
        /// is a string rather than a Guid.
        /// </summary>
        [Column]
        public string ID { get; set; }
        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo { get; set; }
        [ExportExcel("清单编号", 1)]
        [Column]
        public string bondInvtNo { get; set; }
        [ExportExcel("变更/修改次数", 1)]
        [Column]
        public string chgTmsCnt { get; set; }
        [ExportExcel("手(账)册编号", 1)]
        [Column]
        public string putrecNo { get; set; }
        [Column]
        [ExportExcel("数据状态", 1)]
        public string listStatName { get; set; }

        /// <summary>
        /// 企业内部编号
        /// </summary>
        [ExportExcel("企业内部编号", 1)]
        [Column]
        public string etpsInnerInvtNo { get; set; }

        /// <summary>
        /// The business-unit, processing-unit and declaring-unit blocks each keep three columns: a
        /// credit code, a unit code and a name.
        /// </summary>
        [ExportExcel("经营单位社会信用代码", 1)]
        [Column]
        public string bizopEtpsSccd { get; set; }
        [ExportExcel("经营单位编码", 1)]
        [Column]
        public string bizopEtpsno { get; set; }
        [Column]
        [ExportExcel("经营单位名称", 1)]
        public string bizopEtpsNm { get; set; }

        [ExportExcel("加工单位社会信用代码", 1)]
        [Column]
        public string rvsngdEtpsSccd { get; set; }

        [Column]
        [ExportExcel("加工单位编码", 1)]
        public string rcvgdEtpsno { get; set; }

        [Column]
        [ExportExcel("加工单位名称", 1)]
        public string rcvgdEtpsNm { get; set; }

        [ExportExcel("申报单位社会信用代码", 1)]
        [Column]
        public string dclEtpsSccd { get; set; }


        [ExportExcel("申报单位编码", 1)]
        [Column]
        public string dclEtpsno { get; set; }

        [Column]
        [ExportExcel("申报单位名称", 1)]
        public string dclEtpsNm { get; set; }

        [ExportExcel("录入单位编码", 1)]
        [Column]
        public string inputCode { get; set; }
        [ExportExcel("录入单位社会信用代码", 1)]
        [Column]
        public string inputCreditCode { get; set; }
        [ExportExcel("录入单位名称", 1)]
        [Column]
        public string inputName { get; set; }
        /// <summary>
        /// inputTime and invtDclTime are held as strings, so they are stored and exported exactly
        /// as set, with no date parsing or validation.
        /// </summary>
        [Column]
        [ExportExcel("录入日期", 1)]
        public string inputTime { get; set; }
        [Column]
        [ExportExcel("清单申报日期", 1)]
        public string invtDclTime { get; set; }

        [ExportExcel("对应报关单申报单位社会信用代码", 1)]
        [Column]
        public string corrEntryDclEtpsSccd { get; set; }

        [Column]
        [ExportExcel("对应报关单申报单位编码", 1)]
        public string corrEntryDclEtpsNo { get; set; }
        [ExportExcel("对应报关单申报单位名称", 1)]
        [Column]
        public string corrEntryDclEtpsNm { get; set; }
        [Column]
        [ExportExcel("出境关别", 1)]
        public string impexpPortcd { get; set; }
        [ExportExcel("主管海关", 1)]
        [Column]
        public string dclPlcCuscd { get; set; }
        /// <summary>
        /// impexpMarkcd is stored but has no export caption, so it is left out of the spreadsheet.
        /// </summary>
        [Column]
        public string impexpMarkcd { get; set; }
        [Column]
        [ExportExcel("料件、成品标志", 1)]
        public string mtpckEndprdMarkcd { get; set; }
        [Column]
        [ExportExcel("监管方式", 1)]
        public string supvModecd { get; set; }
        [Column]
        [ExportExcel("运输方式", 1)]
        public string trspModecd { get; set; }
        [Column]
        [ExportExcel("报关标志", 1)]
        public string dclcusFlag { get; set; }
        [Column]
        [ExportExcel("报关类型", 1)]
        public string dclcusTypecd { get; set; }
        /// <summary>
        /// prevdTime is stored but has no export caption, so it is not exported.
        /// </summary>
        [Column]
        public string prevdTime { get; set; }
        [Column]
        [ExportExcel("清单进出卡口状态", 1)]
        public string invtIochkptStucd { get; set; }
        [Column]
        [ExportExcel("核扣标志", 1)]
        public string vrfdedMarkcd { get; set; }
        [Column]
        [ExportExcel("上传人IC卡号", 1)]
        public string icCardNo { get; set; }
        [ExportExcel("报关单类型", 1)]
        [Column]
        public string decType { get; set; }
        /// <summary>
        /// addTime is a stored string with no caption; it is separate from the DateTime CreateDate
        /// column at the end.
        /// </summary>
        [Column]
        public string addTime { get; set; }
        [Column]
        [ExportExcel("运抵国(地区)", 1)]
        public string stshipTrsarvNatcd { get; set; }
        /// <summary>
        /// invtType holds the code, and invtTypeName below holds its text; both use the same
        /// caption, so the export has two columns with that header.
        /// </summary>
        [Column]
        [ExportExcel("清单类型", 1)]
        public string invtType { get; set; }

        /// <summary>
        /// 清单类型
        /// </summary>
        [ExportExcel("清单类型", 1)]
        [Column]
        public string invtTypeName { get; set; }

        /// <summary>
        /// From here to decTypeName, each *Name property gives the display text for the coded
        /// property above that has the same caption.
        /// </summary>
        [Column]
        [ExportExcel("清单进出卡口状态", 1)]
        public string invtIochkptStucdName { get; set; }
        [Column]
        [ExportExcel("核扣标志", 1)]
        public string vrfdedMarkcdName { get; set; }
        [Column]
        [ExportExcel("出境关别", 1)]
        public string impexpPortcdName { get; set; }
        [ExportExcel("主管海关", 1)]
        [Column]
        public string dclPlcCuscdName { get; set; }
        [ExportExcel("运抵国(地区)", 1)]
        [Column]
        public string stshipTrsarvNatcdName { get; set; }
        [Column]
        [ExportExcel("料件、成品标志", 1)]
        public string mtpckEndprdMarkcdName { get; set; }
        [Column]
        [ExportExcel("监管方式", 1)]
        public string supvModecdName { get; set; }
        [Column]
        [ExportExcel("运输方式", 1)]
        public string trspModecdName { get; set; }
        [Column]
        [ExportExcel("报关标志", 1)]
        public string dclcusFlagName { get; set; }
        [ExportExcel("报关类型", 1)]
        [Column]
        public string dclcusTypecdName { get; set; }
        [ExportExcel("报关单类型", 1)]
        [Column]
        public string decTypeName { get; set; }
        [ExportExcel("申报表编号", 1)]
        [Column]
        public string applyNo { get; set; }
        /// <summary>
        /// Unlike the other code and name pairs, listType and listTypeName have different captions,
        /// so their two export headers can be told apart.
        /// </summary>
        [ExportExcel("流转类型代码", 1)]
        [Column]
        public string listType { get; set; }

        [Column]
        [ExportExcel("流转类型", 1)]
        public string listTypeName { get; set; }


        /// <summary>
        /// entryNo is the declaration for this list, while the rlt* fields below describe a linked
        /// declaration, list and ledger along with that declaration's units.
        /// </summary>
        [Column]
        [ExportExcel("对应报关单编号", 1)]
        public string entryNo { get; set; }
        [Column]
        [ExportExcel("关联报关单编号", 1)]
        public string rltEntryNo { get; set; }
        [ExportExcel("关联清单编号", 1)]
        [Column]
        public string rltInvtNo { get; set; }
        [ExportExcel("关联手(账)册备案号", 1)]
        [Column]
        public string rltPutrecNo { get; set; }
        [ExportExcel("关联报关单境内收发货人编码", 1)]
        [Column]
        public string rltEntryBizopEtpsno { get; set; }
        [Column]
        [ExportExcel("关联报关单社会信用代码", 1)]
        public string rltEntryBizopEtpsSccd { get; set; }

        [Column]
        [ExportExcel("关联报关单境内收发货人名称", 1)]
        public string rltEntryBizopEtpsNm { get; set; }
        [Column]
        [ExportExcel("关联报关单生产销售(消费使用)单位编码", 1)]
        public string rltEntryRcvgdEtpsno { get; set; }
        [ExportExcel("关联报关单生产销售(消费使用)社会信用代码", 1)]
        [Column]
        public string rltEntryRvsngdEtpsSccd { get; set; }
        [ExportExcel("关联报关单生产销售(消费使用)单位名称", 1)]
        [Column]
        public string rltEntryRcvgdEtpsNm { get; set; }
        [ExportExcel("关联报关单申报单位编码", 1)]
        [Column]
        public string rltEntryDclEtpsno { get; set; }
        [ExportExcel("关联报关单申报单位社会信用代码", 1)]
        [Column]
        public string rltEntryDclEtpsSccd { get; set; }

        [ExportExcel("关联报关单申报单位名称", 1)]
        [Column]
        public string rltEntryDclEtpsNm { get; set; }
        /// <summary>
        /// entryDclTime is a string like the other dates here, so no format is enforced.
        /// </summary>
        [ExportExcel("报关单申报日期", 1)]
        [Column]
        public string entryDclTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [ExportExcel("备注", 1)]
        [Column]
        public string rmk { get; set; }

        [ExportExcel("报关单草稿(备注)", 1)]
        [Column]
        public string decRmk { get; set; }

        /// <summary>
        /// CreateDate is the only non-string column here, and it is not exported; as a non-nullable
        /// DateTime it is DateTime.MinValue until set.
        /// </summary>
        [Column]
        public DateTime CreateDate { get; set; }


    }
}
