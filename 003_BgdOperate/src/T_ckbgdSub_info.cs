/*
 * One goods line of an export declaration, as the columns of T_CkbgdSub_Info, all as text.
 */
namespace BgdOperate
{
    /// <summary>
    /// 出口报关单明细 数据实体类
    /// </summary>
    public class T_ckbgdSub_info
    {
        /// <summary>
        /// Every property here is a plain string with no parsing or checks, so numbers keep the
        /// source text as given and an unset value stays null.
        /// </summary>
        public string bgd_no { get; set; }
        public string CODE_TS { get; set; }
        public string GNBHMC { get; set; }
        public string GOODS_NO { get; set; }
        /// <summary>
        /// Only this auto-property stores the value; valu_code reads and writes through it, so
        /// setting either name changes both.
        /// </summary>
        public string VALU_CODE { get; set; }
        /// <summary>
        /// 与VALU_CODE是同一列（SQLite列名不分大小写）
        /// </summary>
        public string valu_code
        {
            get { return VALU_CODE; }
            set { VALU_CODE = value; }
        }
        /// <summary>
        /// VALU_CODE, UNIT_CODE and SECOND_UNIT_CODE each have a separate _NAME property. Nothing
        /// ties a name to its code, so changing a code leaves the old name in place.
        /// </summary>
        public string VALU_CODE_NAME { get; set; }
        public string TARIFF_RATE { get; set; }
        public string bgd_xh { get; set; }
        public string zl { get; set; }
        public string sl { get; set; }
        public string je { get; set; }
        public string bz { get; set; }
        public string hlmc { get; set; }
        public string hl { get; set; }
        public string UNIT_CODE { get; set; }
        public string UNIT_CODE_NAME { get; set; }
        public string SECOND_UNIT_CODE { get; set; }
        public string SECOND_UNIT_CODE_NAME { get; set; }
        public string SECOND_QTY { get; set; }
        public string wlptag { get; set; }
        public string GOODS_ATTR { get; set; }
        /// <summary>
        /// From here to detailid the names and their order match the first block of
        /// T_jkbgdSub_info, so a change to one list may need the same change in the other.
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
    }
}
