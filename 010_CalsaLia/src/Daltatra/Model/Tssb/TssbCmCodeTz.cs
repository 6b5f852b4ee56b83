/*
 * Records goods pushed onto a customs declaration: pushed and original goods codes and names,
 * batch and declaration numbers, dates, company and organisation ids, operators, quantities and
 * status flags. All dates are strings, so sorting or comparing them depends on their text format.
 * The two quantity fields are non-nullable decimals, so they read as 0 when never set.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 特殊商品报关单货物推送
    /// </summary>
    public partial class TssbCmCodeTz
    {
        /// <summary>
        /// Code of the pushed goods, held apart from cmcode at the end of the class so the two can
        /// differ.
        /// </summary>
        public string tzCmcode { get; set; }
        /// <summary>
        /// 申报批次 pro_info.sb_pc
        /// </summary>
        public string sbPc { get; set; }
        /// <summary>
        /// 报关单号
        /// </summary>
        public string bgdNo { get; set; }
        /// <summary>
        /// 推送商品名
        /// </summary>
        public string tzCmname { get; set; }
        /// <summary>
        /// 申报日期
        /// </summary>
        public string sbDate { get; set; }
        /// <summary>
        /// 推送日期
        /// </summary>
        public string tzDate { get; set; }
        /// <summary>
        /// 企业id
        /// </summary>
        public string qyId { get; set; }
        public string zzjgId { get; set; }
        /// <summary>
        /// 推送数量
        /// </summary>
        public decimal tsl { get; set; }  
        /// <summary>
        /// 操作用户
        /// </summary>
        public string opUser { get; set; }
        /// <summary>
        /// Pairs with tzCmname the way cmcode pairs with tzCmcode.
        /// </summary>
        public string cmname { get; set; }
        public string dlzmNo { get; set; }
        /// <summary>
        /// 申报单编号 pro_info.sb_no
        /// </summary>
        public string sbNo { get; set; }
        public string note { get; set; }
        public string sbId { get; set; }
        public string opDate { get; set; }
        /// <summary>
        /// Review flag typed as a string, like shFlag on SbYmPc.
        /// </summary>
        public string shFlag { get; set; }
        /// <summary>
        /// 推送总数量
        /// </summary>
        public decimal tzTsl { get; set; }
        /// <summary>
        /// 申报年月，添加申报批次后 推送时根据年月查询对应list不合适
        /// </summary>
        public string sbYm { get; set; }
        /// <summary>
        /// 作废时间
        /// </summary>
        public string ljDate { get; set; }
        public string lcid { get; set; }
        public string sbFlag { get; set; }
        /// <summary>
        /// Kept next to sbFlag, but nothing in this class links the two.
        /// </summary>
        public string flag { get; set; }
        /// <summary>
        /// 推送操作人
        /// </summary>
        public string tzUser { get; set; }
        public string cmcode { get; set; }
    }
}
