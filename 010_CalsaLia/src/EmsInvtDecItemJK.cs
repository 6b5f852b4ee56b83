/*
 * Holds one goods line of an electronic-ledger entry or exit declaration as a plain record with
 * public get and set properties and no logic, so a serializer or caller fills it field by field.
 * Every value, including prices, quantities and codes, is a string, so any sum or comparison needs
 * parsing first and no range or format is enforced. Coded fields such as the currency, unit,
 * origin and use codes sit beside matching name fields, which are separate properties and are
 * never derived from the codes here.
 */
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CalsaLia
{
    /// <summary>
    /// 电子账册出入库单表体实体类
    /// </summary>
    public partial class EmsInvtDecItemJK
    {
        /// <summary>
        /// Kept as text like every other field, so nothing here checks that it is present, numeric
        /// or unique across lines.
        /// </summary>
        public string seqNo { get; set; }


        /// <summary> 
        /// 报关单预录入号
        /// </summary>
        public string decSeqNo { get; set; }

        /// <summary> 
        /// 报关单商品序号
        /// </summary>
        public string entryGdsSeqno { get; set; }

        /// <summary> 
        /// 备案序号
        /// </summary>
        public string putrecSeqno { get; set; }

        /// <summary> 
        /// 商品编码
        /// </summary>
        public string gdecd { get; set; }

        /// <summary> 
        /// 申报商品名称
        /// </summary>
        public string gdsNm { get; set; }

        /// <summary> 
        /// 商品规格型号
        /// </summary>
        public string gdsSpcfModelDesc { get; set; }

        /// <summary> 
        /// 申报计量单位 申报单位计量单位参考字典：UNIT
        /// </summary>
        public string dclUnitcd { get; set; }

        /// <summary> 
        /// 法定计量单位 报关商品第一法定计量单位参考字典：UNIT
        /// </summary>
        public string lawfUnitcd { get; set; }

        /// <summary> 
        /// 申报单价
        /// </summary>
        public string dclUprcAmt { get; set; }

        /// <summary> 
        /// 申报总价
        /// </summary>
        public string dclTotalAmt { get; set; }

        /// <summary> 
        /// 申报币制 申报币制参 考字典：CURRENCY
        /// </summary>
        public string dclCurrCd { get; set; }

        /// <summary>
        /// 原产国（地区） 参考字典：COUNTRY
        /// </summary>
        public string natCd { get; set; }

        /// <summary>
        /// 法定第一数量
        /// </summary>
        public string lawfQty { get; set; }

        /// <summary>
        /// 申报数量
        /// </summary>
        public string dclQty { get; set; }

        /// <summary>
        /// 用途代码
        /// </summary>
        public string useCd { get; set; }

        /// <summary>
        /// Stored as a string rather than a date type, so its format is whatever the producer
        /// writes and nothing here parses or validates it.
        /// </summary>
        public string addTime { get; set; }

        /// <summary>
        /// 申报币制 中文名称
        /// </summary>
        public string dclCurrCdName { get; set; }

        /// <summary>
        /// 申报计量单位名称
        /// </summary>
        public string dclUnitcdName { get; set; }

        /// <summary>
        /// 法定计量单位 中文名称
        /// </summary>
        public string lawfUnitcdName { get; set; }

        /// <summary>
        /// 原产国（地区） 中文名称
        /// </summary>
        public string natCdName { get; set; }

        /// <summary>
        /// 用途 中文名称
        /// </summary>
        public string useCdName { get; set; }

        /// <summary>
        /// 目的国名称
        /// </summary>
        public string destinationNatcdName { get; set; }

        /// <summary>
        /// 第二法定计量单位名称
        /// </summary>
        public string secdLawfUnitcdName { get; set; }

        /// <summary>
        /// 第二法定数量
        /// </summary>
        public string secdLawfQty { get; set; }
    }
}
