/*
 * Flat record of mostly string fields with six decimals, and no behaviour. Time-like values such
 * as Djsj and Jhsj are held as strings, so no parsing, ordering or validation happens here. It
 * shares the string fields Jhwyid, Jhdh, Kchwbs and Pc with TssbCk.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public class TssbJh
    {
        /// <summary>
        /// Jhwyid is a string, the same type as on TssbCk and TssbCmCodeTz, so its values compare
        /// directly across those classes.
        /// </summary>
        public string Jhwyid { get; set; }
        /// <summary>
        /// YLXH(箱号)
        /// </summary>
        public string Ylxh { get; set; }
        /// <summary>
        /// CLDH(车牌)
        /// </summary>
        public string Cldh { get; set; }
        /// <summary>
        /// PLDH(摆场编号)
        /// </summary>
        public string Pldh { get; set; }
        /// <summary>
        /// HWLX(货物类型)
        /// </summary>
        public string Hwlx { get; set; }
        public string Jhdh { get; set; }
        public string Jsqd { get; set; }
        public string Bghwcjqd { get; set; }
        /// <summary>
        /// Cdzh is a string here but an int on TssbHz, so matching the two needs conversion.
        /// </summary>
        public string Cdzh { get; set; }
        /// <summary>
        /// DJSJ,登记时间
        /// </summary>
        public string Djsj { get; set; }
        /// <summary>
        /// Grows is a non-nullable decimal here, as it is on TssbHz, so an unset value reads as 0.
        /// </summary>
        public decimal Grows { get; set; }
        /// <summary>
        /// JHSJ(拣货时间)
        /// </summary>
        public string Jhsj { get; set; }
        public string Jhck { get; set; }
        /// <summary>
        /// PC(批次号)
        /// </summary>
        public string Pc { get; set; }
        public string Jhqhxs { get; set; }
        /// <summary>
        /// CSRQ(船舶拆舱倒封完成日期)
        /// </summary>
        public string Csrq { get; set; }
        /// <summary>
        /// JHLH(拣货路号)
        /// </summary>
        public string Jhlh { get; set; }
        public string Bzh { get; set; }
        /// <summary>
        /// Yxjl, like the other decimals in this class (Grows, Sfkd, Yfl, Upll and CjsDec), cannot
        /// be null and defaults to 0.
        /// </summary>
        public decimal Yxjl { get; set; }
        /// <summary>
        /// KCWBS(堆场位标识)
        /// </summary>
        public string Kcwbs { get; set; }
        public string Kchwbs { get; set; }
        public string Jhdzt { get; set; }
        /// <summary>
        /// BGDH(报关单号)
        /// </summary>
        public string Bgdh { get; set; }
        public string Ydfzt { get; set; }
        public string Cfdwmc { get; set; }
        public string Fcdz { get; set; }
        public decimal Sfkd { get; set; }
        /// <summary>
        /// JCRQ(搬倒进场日期)
        /// </summary>
        public string Jcrq { get; set; }
        public decimal Yfl { get; set; }
        /// <summary>
        /// Lilv is a string, not a number, so any arithmetic on it requires parsing first.
        /// </summary>
        public string Lilv { get; set; }
        /// <summary>
        /// CJBZ(采集标志)
        /// </summary>
        public string Cjbz { get; set; }
        public string Hwcs { get; set; }
        public decimal Upll { get; set; }
        public string Gysmc { get; set; }
        public string Bz { get; set; }
        public string Uptype { get; set; }
        public string Dzzd { get; set; }
        public string Zcjs { get; set; }
        public string Selx { get; set; }
        /// <summary>
        /// YTSLC(已提升亮车)
        /// </summary>
        public string Ytslc { get; set; }
        /// <summary>
        /// CJS(超净税)
        /// </summary>
        public decimal CjsDec { get; set; }
        public string Qtsm { get; set; }
        public string Ydms { get; set; }
        public string Mpzt { get; set; }
    }
}
