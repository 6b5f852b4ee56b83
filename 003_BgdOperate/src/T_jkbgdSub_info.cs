/*
 * One goods line of an import declaration, as the columns of t_jkbgdSub_info, all as text.
 */
namespace BgdOperate
{
    /// <summary>
    /// 进口报关单明细 数据实体类
    /// </summary>
    public class T_jkbgdSub_info
    {
        /// <summary>
        /// All properties are strings that stay null until set; createTime through detailid repeat
        /// the last block of T_ckbgdSub_info, in the same order.
        /// </summary>
        public string createTime { get; set; }
        public string gnum { get; set; }
        public string prodPricePrc { get; set; }
        public string modelNo { get; set; }
        public string unit { get; set; }
        public string contrItem { get; set; }
        public string declPrice { get; set; }
        public string qty1 { get; set; }
        public string qty2 { get; set; }
        public string dutyMode { get; set; }
        public string gcode { get; set; }
        public string gname { get; set; }
        public string copGno { get; set; }
        public string originCountry { get; set; }
        public string destCountry { get; set; }
        public string tradeCurr { get; set; }
        public string dutyPrc { get; set; }
        public string usedToCode { get; set; }
        public string exgVersion { get; set; }
        public string district_code { get; set; }
        public string ciqName { get; set; }
        public string rmkName { get; set; }
        public string countryName { get; set; }
        public string originPlace { get; set; }
        public string originCountryCode { get; set; }
        public string detailid { get; set; }
        /// <summary>
        /// bgd_no is the one property name this class shares with T_jkbgd_info, T_ckbgdSub_info and
        /// BgdInfo.
        /// </summary>
        public string bgd_no { get; set; }
        /// <summary>
        /// codeTs and codeSTs differ only by the S. Neither is spelled like CODE_TS in the export
        /// line class, so code written against one class does not carry over to the other by name.
        /// </summary>
        public string codeTs { get; set; }
        public string codeSTs { get; set; }
        public string exgNo { get; set; }
        public string name { get; set; }
        public string gmodel { get; set; }
        public string country { get; set; }
        public string unitPrice { get; set; }
        public string totalPrice { get; set; }
        /// <summary>
        /// qty sits beside qty1, qty2 and dealQty, and unit beside unitCode, as separate
        /// properties; no code here relates them.
        /// </summary>
        public string qty { get; set; }
        public string unitCode { get; set; }
        public string dealQty { get; set; }
        public string originMark { get; set; }
        public string dealCode { get; set; }
        public string dealTargetCode { get; set; }
    }
}
