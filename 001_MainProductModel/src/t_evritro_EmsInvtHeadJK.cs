/*
 * Holds one header row of a processing-trade bonded list as plain settable properties, with no
 * logic of its own, so everything that reads or writes a row goes through the attributes on each
 * property. Properties tagged Column are the stored fields. Those also tagged ExportExcel carry
 * the heading text used when the row is written out, so whether a property is stored and whether
 * it is exported are set separately. Most coded fields come in pairs: a code property and a
 * matching Name property holding its display text, with both halves stored and exported. Yw_ID and
 * the tag data (a list of Guid ids and a string) sit outside the stored fields.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 加工贸易电子账册表头接口
    /// </summary>
    public partial class t_evritro_EmsInvtHeadJK : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// Getter-only and without Column or ExportExcel, so it is neither among the stored fields
        /// nor exported, and neither an object initializer nor a caller can assign it.
        /// </summary>
        public string Yw_ID
        {
            get;
        }

        /// <summary>
        /// Tag ids, not marked Column, so they live only on the in-memory instance. No constructor
        /// initializes the list, so it is null until a caller assigns one, and readers must check
        /// for null before enumerating.
        /// </summary>
        public List<Guid> LabelIDList
        {
            get;
            set;
        }

        /// <summary>
        /// Text form of the tags, kept apart from LabelIDList: nothing in this class derives one
        /// from the other, so code that changes either must update the other itself.
        /// </summary>
        public string LabelStr
        {
            get;
            set;
        }

        /// <summary>
        /// Row key held as a string rather than a Guid; it has no ExportExcel heading, so it never
        /// appears in an export.
        /// </summary>
        [Column]
        public string ID
        {
            get;
            set;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Column]
        public DateTime CreateDate
        {
            // The only date typed as DateTime; inputTime, invtDclTime, entryDclTime, addTime and
            // the other time fields are strings whose format nothing here checks.
            get;
            set;
        }
        /// <summary>
        /// 统一编号
        /// </summary>
        [ExportExcel("预录入统一编号", 1)]
        [Column]
        public string seqNo
        {
            get;
            set;
        }
        /// <summary>
        /// 清单编号
        /// </summary>
        [ExportExcel("清单编号", 1)]
        [Column]
        public string bondInvtNo
        {
            get;
            set;
        }
        /// <summary>
        /// 变更次数
        /// </summary>
        [Column]
        [ExportExcel("变更/修改次数", 1)]
        public string chgTmsCnt
        {
            // The change count is stored as a string, so comparing or sorting it orders by text,
            // putting "10" before "9" unless the value is parsed first.
            get;
            set;
        }
        /// <summary>
        /// 手(帐)册备案号
        /// </summary>
        [Column]
        [ExportExcel("手(账)册编号", 1)]
        public string putrecNo
        {
            get;
            set;
        }
        /// <summary>
        /// 数据状态
        /// </summary>
        [ExportExcel("数据状态", 1)]
        [Column]
        public string listStatName
        {
            // Status is held only as display text; unlike the code/Name pairs further down, no
            // separate status code property exists in this class.
            get;
            set;
        }
        /// <summary>
        /// 企业内部编号
        /// </summary>
        [Column]
        [ExportExcel("企业内部编号", 1)]
        public string etpsInnerInvtNo
        {
            get;
            set;
        }
        /// <summary>
        /// 经营单位社会信用代码
        /// </summary>
        [Column]
        [ExportExcel("经营单位社会信用代码", 1)]
        public string bizopEtpsSccd
        {
            get;
            set;
        }
        /// <summary>
        /// 经营单位编码
        /// </summary>
        [Column]
        [ExportExcel("经营单位编码", 1)]
        public string bizopEtpsno
        {
            get;
            set;
        }
        /// <summary>
        /// 经营单位名称
        /// </summary>
        [Column]
        [ExportExcel("经营单位名称", 1)]
        public string bizopEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// 加工单位社会信用代码
        /// </summary>
        [ExportExcel("加工单位社会信用代码", 1)]
        [Column]
        public string rvsngdEtpsSccd
        {
            // The processing unit's credit code uses the rvsngd prefix, while its code and name
            // use rcvgd (rcvgdEtpsno, rcvgdEtpsNm), so any lookup by name pattern must match both
            // spellings.
            get;
            set;
        }
        /// <summary>
        /// 加工单位编码
        /// </summary>
        [ExportExcel("加工单位编码", 1)]
        [Column]
        public string rcvgdEtpsno
        {
            get;
            set;
        }
        /// <summary>
        /// 加工单位名称
        /// </summary>
        [Column]
        [ExportExcel("加工单位名称", 1)]
        public string rcvgdEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// 申报单位社会信用代码
        /// </summary>
        [Column]
        [ExportExcel("申报单位社会信用代码", 1)]
        public string dclEtpsSccd
        {
            get;
            set;
        }
        /// <summary>
        /// 申报单位编码
        /// </summary>
        [Column]
        [ExportExcel("申报单位编码", 1)]
        public string dclEtpsno
        {
            get;
            set;
        }
        /// <summary>
        /// 申报单位名称
        /// </summary>
        [ExportExcel("申报单位名称", 1)]
        [Column]
        public string dclEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// 录入单位编码
        /// </summary>
        [ExportExcel("录入单位编码", 1)]
        [Column]
        public string inputCode
        {
            get;
            set;
        }
        /// <summary>
        /// 录入单位社会信用代码
        /// </summary>
        [Column]
        [ExportExcel("录入单位社会信用代码", 1)]
        public string inputCreditCode
        {
            get;
            set;
        }
        /// <summary>
        /// 录入单位名称
        /// </summary>
        [ExportExcel("录入单位名称", 1)]
        [Column]
        public string inputName
        {
            get;
            set;
        }
        /// <summary>
        /// 录入日期
        /// </summary>
        [ExportExcel("录入日期", 1)]
        [Column]
        public string inputTime
        {
            // Input date as text; like invtDclTime and entryDclTime it is stored and exported
            // exactly as assigned, with no parsing or validation here.
            get;
            set;
        }
        /// <summary>
        /// 清单申报日期
        /// </summary>
        [Column]
        [ExportExcel("清单申报日期", 1)]
        public string invtDclTime
        {
            get;
            set;
        }
        /// <summary>
        /// 报关单申报日期
        /// </summary>
        [Column]
        [ExportExcel("报关单申报日期", 1)]
        public string entryDclTime
        {
            get;
            set;
        }
        /// <summary>
        /// 对应报关单编号
        /// </summary>
        [ExportExcel("对应报关单编号", 1)]
        [Column]
        public string entryNo
        {
            get;
            set;
        }
        /// <summary>
        /// 对应报关单申报单位社会信用代码
        /// </summary>
        [Column]
        [ExportExcel("对应报关单申报单位社会信用代码", 1)]
        public string corrEntryDclEtpsSccd
        {
            get;
            set;
        }
        /// <summary>
        /// 对应报关单申报单位编码
        /// </summary>
        [Column]
        [ExportExcel("对应报关单申报单位编码", 1)]
        public string corrEntryDclEtpsNo
        {
            get;
            set;
        }
        /// <summary>
        /// 对应报关单申报单位名称
        /// </summary>
        [Column]
        [ExportExcel("对应报关单申报单位名称", 1)]
        public string corrEntryDclEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// 进境关别
        /// </summary>
        [Column]
        [ExportExcel("进境关别", 1)]
        public string impexpPortcd
        {
            get;
            set;
        }
        /// <summary>
        /// 主管海关
        /// </summary>
        [Column]
        [ExportExcel("主管海关", 1)]
        public string dclPlcCuscd
        {
            get;
            set;
        }
        /// <summary>
        /// 进出境标志
        /// </summary>
        [Column]
        public string impexpMarkcd
        {
            // Import/export mark is stored but has no ExportExcel heading and no Name counterpart,
            // so it never shows up in exports.
            get;
            set;
        }
        /// <summary>
        /// 料件、成品标志
        /// </summary>
        [Column]
        [ExportExcel("料件、成品标志", 1)]
        public string mtpckEndprdMarkcd
        {
            get;
            set;
        }
        /// <summary>
        /// 监管方式
        /// </summary>
        [ExportExcel("监管方式", 1)]
        [Column]
        public string supvModecd
        {
            get;
            set;
        }
        /// <summary>
        /// 运输方式
        /// </summary>
        [Column]
        [ExportExcel("运输方式", 1)]
        public string trspModecd
        {
            get;
            set;
        }
        /// <summary>
        /// 报关标志(1.进出境2.仅报关)
        /// </summary>
        [Column]
        [ExportExcel("报关标志", 1)]
        public string dclcusFlag
        {
            // The values listed in the summary are not enforced, so any string can be stored.
            // dclcusFlagName is a separate property that is not derived from this one and must be
            // set alongside it.
            get;
            set;
        }
        /// <summary>
        /// 报关类型(1.普通报关2.分送集报3.ATA单证册)
        /// </summary>
        [Column]
        [ExportExcel("报关类型", 1)]
        public string dclcusTypecd
        {
            // As with dclcusFlag, the value set named in the summary is not checked, and
            // dclcusTypecdName has to be kept in step by the caller.
            get;
            set;
        }
        /// <summary>
        /// 预计进出境时间
        /// </summary>
        [Column]
        public string prevdTime
        {
            // prevdTime and formalVrfdedTime are stored as text but carry no export heading, so
            // they appear only in the table and never in a spreadsheet.
            get;
            set;
        }
        /// <summary>
        /// 正式核放日期
        /// </summary>
        [Column]
        public string formalVrfdedTime
        {
            get;
            set;
        }
        /// <summary>
        /// 清单进出卡口状态
        /// </summary>
        [Column]
        [ExportExcel("清单进出卡口状态", 1)]
        public string invtIochkptStucd
        {
            // Shares its export heading with invtIochkptStucdName. The same holds for
            // vrfdedMarkcd, decType, impexpPortcd, dclPlcCuscd, mtpckEndprdMarkcd, supvModecd,
            // trspModecd, dclcusFlag, dclcusTypecd, stshipTrsarvNatcd and invtType, so a heading
            // alone does not say whether a column holds the code or the display name.
            get;
            set;
        }
        /// <summary>
        /// 核扣标志
        /// </summary>
        [ExportExcel("核扣标志", 1)]
        [Column]
        public string vrfdedMarkcd
        {
            get;
            set;
        }
        /// <summary>
        /// 报关单类型
        /// </summary>
        [ExportExcel("报关单类型", 1)]
        [Column]
        public string decType
        {
            get;
            set;
        }
        [Column]
        public string addTime
        {
            // Stored but not exported. It is a text time separate from the DateTime CreateDate,
            // and nothing here keeps the two consistent.
            get;
            set;
        }
        /// <summary>
        /// 启运国(地区)
        /// </summary>		
        [ExportExcel("启运国(地区)", 1)]
        [Column]
        public string stshipTrsarvNatcd
        {
            get;
            set;
        }
        /// <summary>
        /// 清单类型
        /// </summary>
        [Column]
        [ExportExcel("清单类型", 1)]
        public string invtType
        {
            get;
            set;
        }
        /// <summary>
        /// 清单类型
        /// </summary>
        [Column]
        [ExportExcel("清单类型", 1)]
        public string invtTypeName
        {
            // This and the Name properties below hold display text for the code fields above and
            // are set independently. If a code changes without its Name, the export still shows
            // the old text next to the new code.
            get;
            set;
        }
        /// <summary>
        /// 清单进出卡口状态
        /// </summary>
        [ExportExcel("清单进出卡口状态", 1)]
        [Column]
        public string invtIochkptStucdName
        {
            get;
            set;
        }
        /// <summary>
        /// 核扣标志
        /// </summary>
        [Column]
        [ExportExcel("核扣标志", 1)]
        public string vrfdedMarkcdName
        {
            get;
            set;
        }
        /// <summary>
        /// 进境关别
        /// </summary>
        [Column]
        [ExportExcel("进境关别", 1)]
        public string impexpPortcdName
        {
            get;
            set;
        }
        /// <summary>
        /// 主管海关
        /// </summary>
        [Column]
        [ExportExcel("主管海关", 1)]
        public string dclPlcCuscdName
        {
            get;
            set;
        }
        /// <summary>
        /// 启运国(地区)
        /// </summary>
        [Column]
        [ExportExcel("启运国(地区)", 1)]
        public string stshipTrsarvNatcdName
        {
            get;
            set;
        }
        /// <summary>
        /// 料件、成品标志
        /// </summary>
        [ExportExcel("料件、成品标志", 1)]
        [Column]
        public string mtpckEndprdMarkcdName
        {
            get;
            set;
        }
        /// <summary>
        /// 监管方式
        /// </summary>
        [ExportExcel("监管方式", 1)]
        [Column]
        public string supvModecdName
        {
            get;
            set;
        }
        /// <summary>
        /// 运输方式
        /// </summary>
        [ExportExcel("运输方式", 1)]
        [Column]
        public string trspModecdName
        {
            get;
            set;
        }
        /// <summary>
        /// 报关标志
        /// </summary>
        [Column]
        [ExportExcel("报关标志", 1)]
        public string dclcusFlagName
        {
            get;
            set;
        }
        /// <summary>
        /// 报关类型
        /// </summary>
        [Column]
        [ExportExcel("报关类型", 1)]
        public string dclcusTypecdName
        {
            get;
            set;
        }
        /// <summary>
        /// 报关单类型
        /// </summary>
        [ExportExcel("报关单类型", 1)]
        [Column]
        public string decTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// 申报表编号
        /// </summary>
        [Column]
        [ExportExcel("申报表编号", 1)]
        public string applyNo
        {
            get;
            set;
        }
        /// <summary>
        /// 流转类型代码
        /// </summary>
        [Column]
        [ExportExcel("流转类型代码", 1)]
        public string listType
        {
            // The only code/Name pair with distinct headings ("流转类型代码" versus "流转类型"); every other
            // pair exports both halves under one identical heading.
            get;
            set;
        }
        /// <summary>
        /// 流转类型
        /// </summary>
        [Column]
        [ExportExcel("流转类型", 1)]
        public string listTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// 关联报关单编号
        /// </summary>
        [ExportExcel("关联报关单编号", 1)]
        [Column]
        public string rltEntryNo
        {
            // The rlt-prefixed fields describe the related declaration, list and record number.
            // They mirror the main party and number fields but are separate values, and none is
            // filled from the main ones in this class.
            get;
            set;
        }
        /// <summary>
        /// 关联清单编号
        /// </summary>
        [ExportExcel("关联清单编号", 1)]
        [Column]
        public string rltInvtNo
        {
            get;
            set;
        }
        /// <summary>
        /// 关联手(账)册备案号
        /// </summary>
        [ExportExcel("关联手(账)册备案号", 1)]
        [Column]
        public string rltPutrecNo
        {
            get;
            set;
        }
        /// <summary>
        /// 关联报关单境内收发货人编码
        /// </summary>
        [Column]
        [ExportExcel("关联报关单境内收发货人编码", 1)]
        public string rltEntryBizopEtpsno
        {
            // Each related party (domestic consignor/consignee, producer/consumer and declaring
            // unit) is a triple of unit code, credit code and name, each stored and exported on
            // its own.
            get;
            set;
        }
        /// <summary>
        /// 关联报关单社会信用代码
        /// </summary>
        [ExportExcel("关联报关单社会信用代码", 1)]
        [Column]
        public string rltEntryBizopEtpsSccd
        {
            get;
            set;
        }
        /// <summary>
        /// 关联报关单境内收发货人名称
        /// </summary>
        [ExportExcel("关联报关单境内收发货人名称", 1)]
        [Column]
        public string rltEntryBizopEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// 关联报关单生产销售(消费使用)单位编码
        /// </summary>
        [Column]
        [ExportExcel("关联报关单生产销售(消费使用)单位编码", 1)]
        public string rltEntryRcvgdEtpsno
        {
            get;
            set;
        }
        /// <summary>
        /// 关联报关单生产销售(消费使用)社会信用代码
        /// </summary>
        [ExportExcel("关联报关单生产销售(消费使用)社会信用代码", 1)]
        [Column]
        public string rltEntryRvsngdEtpsSccd
        {
            // Uses the Rvsngd spelling while its code and name neighbours use Rcvgd, the same
            // split as rvsngdEtpsSccd and rcvgdEtpsno on the main processing unit.
            get;
            set;
        }
        /// <summary>
        /// 关联报关单生产销售(消费使用)单位名称
        /// </summary>
        [Column]
        [ExportExcel("关联报关单生产销售(消费使用)单位名称", 1)]
        public string rltEntryRcvgdEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// 关联报关单申报单位编码
        /// </summary>
        [Column]
        [ExportExcel("关联报关单申报单位编码", 1)]
        public string rltEntryDclEtpsno
        {
            get;
            set;
        }
        /// <summary>
        /// 关联报关单申报单位社会信用代码
        /// </summary>
        [Column]
        [ExportExcel("关联报关单申报单位社会信用代码", 1)]
        public string rltEntryDclEtpsSccd
        {
            get;
            set;
        }
        /// <summary>
        /// 关联报关单申报单位名称
        /// </summary>
        [Column]
        [ExportExcel("关联报关单申报单位名称", 1)]
        public string rltEntryDclEtpsNm
        {
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        [Column]
        [ExportExcel("备注", 1)]
        public string rmk
        {
            // General remark text. decRmk below is a separate field for the declaration draft
            // note, and exports show the two under distinct headings.
            get;
            set;
        }

        /// <summary>
        /// 报关单草稿(备注)
        /// </summary>
        [Column]
        [ExportExcel("报关单草稿(备注)", 1)]
        public string decRmk
        {
            get;
            set;
        }
    }
}
