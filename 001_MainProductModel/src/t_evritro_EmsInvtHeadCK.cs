/*
 * Holds one inventory header as flat properties. Each property marked Column is a stored field,
 * and those also marked ExportExcel carry the heading text used for spreadsheet export. Nearly
 * every value is a plain string that is never parsed or validated here, so codes, counts and dates
 * keep whatever text was assigned. Coded fields such as supvModecd are paired further down with a
 * matching Name property under the same heading, so a row can hold both the code and its display
 * text. Only CreateDate is typed, and the three label members carry no Column attribute.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// Derives from SqliteModelBase and implements ILabelBase. Apart from the three label members,
    /// which have hand-written accessors, every member is an auto-property with no logic.
    /// </summary>
    public partial class t_evritro_EmsInvtHeadCK : SqliteModelBase, ILabelBase
    {

        /// <summary>
        /// Read-only, with no setter and no backing field, so every read returns null.
        /// </summary>
        public string Yw_ID
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Backing field written by the LabelIDList setter.
        /// </summary>
        private List<Guid> _LabelIDList;
        /// <summary>
        /// Assignments are stored in _LabelIDList, and the getter returns that stored list.
        /// </summary>
        public List<Guid> LabelIDList
        {
            get
            {
                return this._LabelIDList;
            }
            set
            {
                this._LabelIDList = value;

            }
        }


        /// <summary>
        /// Backing field written by the LabelStr setter.
        /// </summary>
        private string _LabelStr;
        /// <summary>
        /// Same shape as LabelIDList: the setter stores into _LabelStr and the getter returns it.
        /// </summary>
        public string LabelStr
        {
            get
            {
                return this._LabelStr;
            }
            set
            {
                this._LabelStr = value;

            }
        }

        /// <summary>
        /// A stored column with no ExportExcel heading. Nothing in this class generates a value for
        /// it or checks that it is unique.
        /// </summary>
        [Column]
        public string ID
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("清单编号", 1)]
        public string bondInvtNo
        {
            get;
            set;
        }
        /// <summary>
        /// A count kept as text. Arithmetic or numeric sorting needs a conversion by the caller,
        /// and empty or non-numeric strings are kept as given.
        /// </summary>
        [Column]
        [ExportExcel("变更/修改次数", 1)]
        public string chgTmsCnt
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("手(账)册编号", 1)]
        public string putrecNo
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("企业内部编号", 1)]
        public string etpsInnerInvtNo
        {
            get;
            set;
        }
        /// <summary>
        /// The operating unit is described by a credit code, a code and a name. They are three
        /// independent strings, and nothing here keeps them consistent with each other. The
        /// processing, declaring and input units below follow the same pattern.
        /// </summary>
        [Column]
        [ExportExcel("经营单位社会信用代码", 1)]
        public string bizopEtpsSccd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("经营单位编码", 1)]
        public string bizopEtpsno
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("经营单位名称", 1)]
        public string bizopEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// The spelling rvsngdEtpsSccd sits beside rcvgdEtpsno and rcvgdEtpsNm. Any code that
        /// refers to these properties by name must match each spelling exactly.
        /// </summary>
        [Column]
        [ExportExcel("加工单位社会信用代码", 1)]
        public string rvsngdEtpsSccd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("加工单位编码", 1)]
        public string rcvgdEtpsno
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("数据状态", 1)]
        public string listStatName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("加工单位名称", 1)]
        public string rcvgdEtpsNm
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("申报单位社会信用代码", 1)]
        public string dclEtpsSccd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("申报单位编码", 1)]
        public string dclEtpsno
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("申报单位名称", 1)]
        public string dclEtpsNm
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("录入单位编码", 1)]
        public string inputCode
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("录入单位社会信用代码", 1)]
        public string inputCreditCode
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("录入单位名称", 1)]
        public string inputName
        {
            get;
            set;
        }
        /// <summary>
        /// Dates in this record, apart from CreateDate, are strings, so no format is enforced.
        /// Sorting them as text gives chronological order only if every value uses the same
        /// fixed-width layout.
        /// </summary>
        [Column]
        [ExportExcel("录入日期", 1)]
        public string inputTime
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("清单申报日期", 1)]
        public string invtDclTime
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("对应报关单申报单位社会信用代码", 1)]
        public string corrEntryDclEtpsSccd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("对应报关单申报单位编码", 1)]
        public string corrEntryDclEtpsNo
        {
            get;
            set;
        }
        [Column]

        [ExportExcel("对应报关单申报单位名称", 1)]
        public string corrEntryDclEtpsNm
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("出境关别", 1)]
        public string impexpPortcd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("主管海关", 1)]
        public string dclPlcCuscd
        {
            get;
            set;
        }
        /// <summary>
        /// Stored like its neighbours but given no export heading, unlike most fields.
        /// </summary>
        [Column]
        public string impexpMarkcd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("料件、成品标志", 1)]
        public string mtpckEndprdMarkcd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("监管方式", 1)]
        public string supvModecd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("运输方式", 1)]
        public string trspModecd
        {
            get;
            set;
        }

        [Column]
        [ExportExcel("报关标志", 1)]
        public string dclcusFlag
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("报关类型", 1)]
        public string dclcusTypecd
        {
            get;
            set;
        }

        /// <summary>
        /// Another stored column with no export heading, and a time kept as text with no format
        /// check.
        /// </summary>
        [Column]
        public string prevdTime
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("清单进出卡口状态", 1)]
        public string invtIochkptStucd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("核扣标志", 1)]
        public string vrfdedMarkcd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("上传人IC卡号", 1)]
        public string icCardNo
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("报关单类型", 1)]
        public string decType
        {
            get;
            set;
        }

        /// <summary>
        /// A string column without an export heading. It is separate from the typed CreateDate at
        /// the end of the class.
        /// </summary>
        [Column]
        public string addTime
        {
            get;
            set;
        }
        /// <summary>
        /// This code field shares its heading text with stshipTrsarvNatcdName in the export-only
        /// region.
        /// </summary>
        [Column]
        [ExportExcel("运抵国(地区)", 1)]
        public string stshipTrsarvNatcd { get; set; }

        /// <summary>
        /// Carries the same heading text as invtTypeName below, so the code and its name appear
        /// under identical headings.
        /// </summary>
        [Column]
        [ExportExcel("清单类型", 1)]
        public string invtType { get; set; }

        #region 仅参与导出
        /// <summary>
        /// Each Name property in this region repeats the heading of its coded counterpart above.
        /// They are still marked Column, so they are columns just like the codes. Nothing here
        /// derives a name from its code, and the two values are set independently.
        /// </summary>
        [Column]
        [ExportExcel("清单类型", 1)]
        public string invtTypeName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("清单进出卡口状态", 1)]
        public string invtIochkptStucdName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("核扣标志", 1)]
        public string vrfdedMarkcdName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("出境关别", 1)]
        public string impexpPortcdName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("主管海关", 1)]
        public string dclPlcCuscdName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("运抵国(地区)", 1)]
        public string stshipTrsarvNatcdName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("料件、成品标志", 1)]
        public string mtpckEndprdMarkcdName
        {
            get;
            set;
        }

        [Column]
        [ExportExcel("监管方式", 1)]
        public string supvModecdName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("运输方式", 1)]
        public string trspModecdName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("报关标志", 1)]
        public string dclcusFlagName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("报关类型", 1)]
        public string dclcusTypecdName
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("报关单类型", 1)]
        public string decTypeName
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// Placed after the export-only region but treated like any ordinary column.
        /// </summary>
        [Column]
        [ExportExcel("申报表编号", 1)]
        public string applyNo { get; set; }
        /// <summary>
        /// Unlike the pairs above, listType and listTypeName have distinct headings, one for the
        /// code and one for the display name.
        /// </summary>
        [Column]
        [ExportExcel("流转类型代码", 1)]
        public string listType
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("流转类型", 1)]
        public string listTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// Holds this record's own declaration number. rltEntryNo below refers to a related
        /// declaration instead.
        /// </summary>
        [Column]
        [ExportExcel("对应报关单编号", 1)]
        public string entryNo
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单编号", 1)]
        public string rltEntryNo
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联清单编号", 1)]
        public string rltInvtNo
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联手(账)册备案号", 1)]
        public string rltPutrecNo
        {
            get;
            set;
        }
        /// <summary>
        /// The rlt fields describe a related declaration, inventory and record book, and repeat the
        /// code, credit code and name pattern of the unit fields above. They are plain strings,
        /// filled separately from this record's own unit fields.
        /// </summary>
        [Column]
        [ExportExcel("关联报关单境内收发货人编码", 1)]
        public string rltEntryBizopEtpsno
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单社会信用代码", 1)]
        public string rltEntryBizopEtpsSccd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单境内收发货人名称", 1)]
        public string rltEntryBizopEtpsNm
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单生产销售(消费使用)单位编码", 1)]
        public string rltEntryRcvgdEtpsno
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单生产销售(消费使用)社会信用代码", 1)]
        public string rltEntryRvsngdEtpsSccd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单生产销售(消费使用)单位名称", 1)]
        public string rltEntryRcvgdEtpsNm
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单申报单位编码", 1)]
        public string rltEntryDclEtpsno
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单申报单位社会信用代码", 1)]
        public string rltEntryDclEtpsSccd
        {
            get;
            set;
        }
        [Column]
        [ExportExcel("关联报关单申报单位名称", 1)]
        public string rltEntryDclEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// Declaration date kept as text, like inputTime and invtDclTime.
        /// </summary>
        [Column]
        [ExportExcel("报关单申报日期", 1)]
        public string entryDclTime
        {
            get;
            set;
        }
        /// <summary>
        /// General remark column, kept separate from decRmk, which has its own heading.
        /// </summary>
        [Column]
        [ExportExcel("备注", 1)]
        public string rmk
        {
            get;
            set;
        }

        [Column]
        [ExportExcel("报关单草稿(备注)", 1)]
        public string decRmk
        {
            get;
            set;
        }
        /// <summary>
        /// The only typed date in the record. Because DateTime is a value type, it is
        /// DateTime.MinValue when never assigned, while the string fields default to null.
        /// </summary>
        [Column]
        public DateTime CreateDate
        {
            get;
            set;
        }


    }
}
