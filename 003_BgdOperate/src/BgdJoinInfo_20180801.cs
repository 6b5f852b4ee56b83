/*
 * Plain holders with no logic of their own: PrintInfoItem keeps every field of a goods line as a
 * string, while JkBgdJoinBgdSub and BgdJoinBgdSub each carry one header object and one detail
 * object through public properties. Neither pair class links or checks its two parts, so callers
 * must keep a header and its detail consistent themselves. Both also carry, as flat text
 * properties, the columns of a query joining a declaration head with its goods lines.
 */
using System;

namespace BgdOperate
{
    /// <summary>
    /// 报关主单和明细类
    /// </summary>
    public class PrintInfoItem
    {
        #region 主单属性
        /// <summary>
        /// 序号
        /// </summary>
        public string Xh { get; set; }
        /// <summary>
        /// xh_BAN表外键
        /// </summary>
        public string Baxh { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string Spbh { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Spmc { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Ggxh { get; set; }
        /// <summary>
        /// 申报单位
        /// </summary>
        public string Sldw { get; set; }
        /// <summary>
        /// 申报单位2
        /// </summary>
        public string Sldw_2 { get; set; }

        /// <summary>
        /// 措施申报单位
        /// </summary>
        public string Cjsldw { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string Dj { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public string Zj { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Bz { get; set; }

        /// <summary>
        /// 原产国/地区
        /// </summary>
        public string Ycg_Name { get; set; }
        /// <summary>
        /// 原产国/地区代码
        /// </summary>
        public string Ycg_Code { get; set; }

        /// <summary>
        /// 最终目的地
        /// </summary>
        public string Zzmdd_Name { get; set; }
        /// <summary>
        /// 最终目的地代码
        /// </summary>
        public string Zzmdd_Code { get; set; }

        /// <summary>
        /// 境内货源地
        /// </summary>
        public string Jnhyd_Code { get; set; }
        /// <summary>
        /// 境内货源地名称
        /// </summary>
        public string Jnhyd_Name { get; set; }

        /// <summary>
        /// 征免
        /// </summary>
        public string Zm_Code { get; set; }
        /// <summary>
        /// 征免名称
        /// </summary>
        public string Zm_Name { get; set; }

        /// <summary>
        /// 关税率
        /// </summary>
        public string Tsl { get; set; }
        #endregion
        /// <summary>
        /// Every property starts null. Prices and the duty rate are held as text, so any arithmetic
        /// on Dj, Zj or Tsl must first parse them and deal with null or non-numeric values.
        /// </summary>
        public PrintInfoItem() { }

    }

    public class JkBgdJoinBgdSub
    {
        /// <summary>
        /// Created when the holder is built, so jkbgd returns a usable header until a caller
        /// assigns null.
        /// </summary>
        T_jkbgd_info _jkbgd = new T_jkbgd_info();

        /// <summary>
        /// Created eagerly as well, so jkbgdSub is not null on a freshly built holder.
        /// </summary>
        T_jkbgdSub_info _jkbgdSub = new T_jkbgdSub_info();

        public T_jkbgd_info jkbgd
        {
            get { return _jkbgd; }
            set { _jkbgd = value; }
        }

        public T_jkbgdSub_info jkbgdSub
        {
            get { return _jkbgdSub; }
            set { _jkbgdSub = value; }
        }

        /// <summary>
        /// Needs no body, because the field initialisers already give each instance its own new
        /// header and detail objects.
        /// </summary>
        public JkBgdJoinBgdSub() { }

        #region 主表关联子表的查询列
        public string bgd_createTime { get; set; }
        public string bgd_no { get; set; }
        public string softCustoms { get; set; }
        public string masterCustom { get; set; }
        public string declDate { get; set; }
        public string ieFlag { get; set; }
        public string contrNo { get; set; }
        public string tradeAreaCode { get; set; }
        public string tradeAreaName { get; set; }
        public string divCustoms { get; set; }
        public string declPort { get; set; }
        public string tradeCode { get; set; }
        public string bgd_tradeName { get; set; }
        public string tradeCountry { get; set; }
        public string countryName { get; set; }
        public string copCode { get; set; }
        public string copName { get; set; }
        public string consigneeCode { get; set; }
        public string consigneeName { get; set; }
        public string agentCode { get; set; }
        public string agentName { get; set; }
        public string ownerCode { get; set; }
        public string ownerName { get; set; }
        public string tradeMode { get; set; }
        public string tradeModeName { get; set; }
        public string cutMode { get; set; }
        public string cutModeName { get; set; }
        public string licenseNo { get; set; }
        public string certCode { get; set; }
        public string certName { get; set; }
        public string loctCode { get; set; }
        public string loctName { get; set; }
        public string packNo { get; set; }
        public string wrapType { get; set; }
        public string wrapTypeName { get; set; }
        public string grossWet { get; set; }
        public string netWt { get; set; }
        public string trafName { get; set; }
        public string voyageNo { get; set; }
        public string trafModeName { get; set; }
        public string trafMode { get; set; }
        public string billNo { get; set; }
        public string transMode { get; set; }
        public string transModeName { get; set; }
        public string trafCountry { get; set; }
        public string trafCountryName { get; set; }
        public string dispatchCustomsCode { get; set; }
        public string dispatchCustomsName { get; set; }
        public string despPortCode { get; set; }
        public string despPortName { get; set; }
        public string dcrPortCode { get; set; }
        public string dcrPortName { get; set; }
        public string loadingCode { get; set; }
        public string loadingName { get; set; }
        public string entryId { get; set; }
        public string entryCustomsName { get; set; }
        public string entryCustomsCode { get; set; }
        public string prdtCode { get; set; }
        public string prdtName { get; set; }
        public string merchantName { get; set; }
        public string businessUnit { get; set; }
        public string recorderName { get; set; }
        public string destCountry { get; set; }
        public string destCountryName { get; set; }
        public string originCountry { get; set; }
        public string originCountryName { get; set; }
        public string usedToCode { get; set; }
        public string usedToName { get; set; }
        public string exemptionMode { get; set; }
        public string exemptionModeName { get; set; }
        public string packageMaterialCode { get; set; }
        public string packageMaterialName { get; set; }
        public string tieUpScheme { get; set; }
        public string tieUpSchemeName { get; set; }
        public string acqCountryCode { get; set; }
        public string acqCountryName { get; set; }
        public string dutyModeCode { get; set; }
        public string dutyModeName { get; set; }
        public string freightRate { get; set; }
        public string insurance { get; set; }
        public string declPortTradeCountry { get; set; }
        public string declPortTradeCountryName { get; set; }
        public string bgdSub_id { get; set; }
        public string bgdSub_createTime { get; set; }
        public string gnum { get; set; }
        public string prodPricePrc { get; set; }
        public string modelNo { get; set; }
        public string unit { get; set; }
        public string unitName { get; set; }
        public string contrItem { get; set; }
        public string declPrice { get; set; }
        public string qty1 { get; set; }
        public string qty2 { get; set; }
        public string dutyMode { get; set; }
        public string gcode { get; set; }
        public string gname { get; set; }
        public string copGno { get; set; }
        public string tradeCurr { get; set; }
        public string dutyPrc { get; set; }
        public string exgVersion { get; set; }
        public string district_code { get; set; }
        public string ciqName { get; set; }
        public string rmkName { get; set; }
        public string codeTs { get; set; }
        public string codeSTs { get; set; }
        public string exgNo { get; set; }
        public string name { get; set; }
        public string gmodel { get; set; }
        public string country { get; set; }
        public string unitPrice { get; set; }
        public string totalPrice { get; set; }
        public string qty { get; set; }
        public string dealQty { get; set; }
        public string originMark { get; set; }
        public string dealCode { get; set; }
        public string dealTargetCode { get; set; }
        #endregion

    }

    public class BgdJoinBgdSub
    {
        /// <summary>
        /// Created when the holder is built, so ckbgd is not null until a caller assigns null.
        /// </summary>
        T_ckbgd_info _ckbgd = new T_ckbgd_info();

        /// <summary>
        /// Filled eagerly for the same reason, so ckbgdSub starts with a usable detail object.
        /// </summary>
        T_ckbgdSub_info _ckbgdSub = new T_ckbgdSub_info();

        public T_ckbgd_info ckbgd
        {
            get { return _ckbgd; }
            set { _ckbgd = value; }
        }

        public T_ckbgdSub_info ckbgdSub
        {
            get { return _ckbgdSub; }
            set { _ckbgdSub = value; }
        }
        /// <summary>
        /// The field initialisers already run here, so each new pair starts with its own header and
        /// detail.
        /// </summary>
        public BgdJoinBgdSub() { }

        #region 主表关联子表的查询列
        /// <summary>
        /// 报关单GUID
        /// </summary>
        public Guid BGD_GUID { get; set; }
        public string bgd_no { get; set; }
        public string jydw_name { get; set; }
        public string zzsnsr_nsrsbh { get; set; }
        public string zzsnsr_nsrmc { get; set; }
        public string cm_code { get; set; }
        public string cpmc { get; set; }
        public string zl { get; set; }
        public string sl { get; set; }
        public string bz { get; set; }
        public string je { get; set; }
        public string hl { get; set; }
        public string hlmc { get; set; }
        #endregion

    }
}
