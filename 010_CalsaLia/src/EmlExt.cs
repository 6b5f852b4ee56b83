/*
 * Holds one goods line as a flat set of string properties with no behaviour of its own. Every
 * value is stored as text exactly as assigned, including the quantity, unit price, total and add
 * time. Coded fields such as dclUnitcd, dclCurrcd, natcd and lvyrlfModecd each have a matching
 * property ending in Name, and the two halves are set independently. There are no methods,
 * constructors or shared state, so properties can be assigned in any order, and any property left
 * unset reads as null.
 */
namespace CalsaLia
{
    /// <summary>
    /// Nothing here parses, validates or derives values. dclTotalAmt is not computed from
    /// dclUprcAmt and dclQty: if a caller assigns quantity "10" and price "2.5", the total stays
    /// whatever was stored, or null if nothing was. A caller that needs numbers must parse the
    /// strings itself and handle null, empty or non-numeric text. Changing a code property does not
    /// update its name counterpart; for example, setting natcd leaves natcdName unchanged. Code
    /// that edits one of the pair must therefore set the other too.
    /// </summary>
    public partial class EmlExt
    {
        /// <summary>定货清单恢复EDI序号
        /// </summary>		
        public string seqNo { get; set; }

        /// <summary>商品备案序号
        /// </summary>		
        public string gdsSeqno { get; set; }

        /// <summary>成品类型
        /// </summary>		
        public string mtpckEndprdTypecd { get; set; }

        /// <summary>变更次数
        /// </summary>		
        public string chgTmsCnt { get; set; }

        /// <summary>商品料号
        /// </summary>		
        public string gdsMtno { get; set; }

        /// <summary>商品编码
        /// </summary>		
        public string gdecd { get; set; }

        /// <summary>商品名称
        /// </summary>		
        public string gdsNm { get; set; }

        /// <summary>成品规格型号
        /// </summary>		
        public string endprdGdsSpcfModelDesc { get; set; }

        /// <summary>申报计量单位
        /// </summary>		
        public string dclUnitcd { get; set; }

        /// <summary>法定计量单位
        /// </summary>		
        public string lawfUnitcd { get; set; }

        /// <summary>第二法定计量单位
        /// </summary>		
        public string secdLawfUnitcd { get; set; }

        /// <summary>单价
        /// </summary>		
        public string dclUprcAmt { get; set; }

        /// <summary>币制
        /// </summary>		
        public string dclCurrcd { get; set; }

        /// <summary>申报数量
        /// </summary>		
        public string dclQty { get; set; }

        /// <summary>总价
        /// </summary>		
        public string dclTotalAmt { get; set; }

        /// <summary>原产国地区
        /// </summary>		
        public string natcd { get; set; }

        /// <summary>征免方式
        /// </summary>		
        public string lvyrlfModecd { get; set; }

        /// <summary>加工贸易货物标记
        /// </summary>		
        public string adjmtrMarkcd { get; set; }

        /// <summary>非保税货物标记
        /// </summary>		
        public string modfMarkcd { get; set; }

        /// <summary>商品属性代码
        /// </summary>		
        public string gdsAtrcd { get; set; }

        /// <summary>重点商品标记
        /// </summary>		
        public string cusmExeMarkcd { get; set; }

        /// <summary>商品场景描述
        /// </summary>		
        public string gdsSceneUrdf { get; set; }

        /// <summary>出口享惠情况
        /// </summary>		
        public string ucnsTqsnFlag { get; set; }

        /// <summary>是否实施检验检疫
        /// </summary>		
        public string csttnFlag { get; set; }

        /// <summary>备注
        /// </summary>		
        public string rmk { get; set; }

        /// <summary>新增时间
        /// </summary>		
        public string addTime { get; set; }

        /// <summary>申报计量单位名称
        /// </summary>		
        public string dclUnitcdName { get; set; }

        /// <summary>币制名称
        /// </summary>		
        public string dclCurrcdName { get; set; }

        /// <summary>原产国地区名称
        /// </summary>		
        public string natcdName { get; set; }

        /// <summary>征免方式名称
        /// </summary>		
        public string lvyrlfModecdName { get; set; }

        /// <summary>商品属性代码名称
        /// </summary>		
        public string gdsAtrcdName { get; set; }

        /// <summary>非保税货物标记名称
        /// </summary>		
        public string modfMarkcdName { get; set; }

        /// <summary>重点商品标记名称
        /// </summary>		
        public string cusmExeMarkcdName { get; set; }

        /// <summary>是否实施检验检疫名称
        /// </summary>		
        public string csttnFlagName { get; set; }

        /// <summary>出口享惠情况名称
        /// </summary>		
        public string ucnsTqsnFlagName { get; set; }

        /// <summary>法定计量单位名称
        /// </summary>		
        public string lawfUnitcdName { get; set; }

        /// <summary>第二法定计量单位名称
        /// </summary>		
        public string secdLawfUnitcdName { get; set; }
    }
}
