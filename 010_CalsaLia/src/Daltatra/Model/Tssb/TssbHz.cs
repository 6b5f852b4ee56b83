/*
 * Wide flat record of int, decimal and string fields, with no behaviour. Nearly every field is a
 * non-nullable value type, so any value left unset reads as 0 rather than null, and a zero cannot
 * be told from an absent value. Several names used elsewhere carry different types here: Signid
 * and Ckdjsl are ints, while TssbCmCodeTz.Signid is a string and SbYmPc.Ckdjsl is a nullable
 * decimal.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 汇总
    /// </summary>
    public class TssbHz
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Jhid is an int here but a string on TssbCk, so joining on it needs conversion.
        /// </summary>
        public int Cyid { get; set; }
        public int Cklxid { get; set; }
        public int Qwps { get; set; }
        public int Jhid { get; set; }
        /// <summary>
        /// Jhdh keeps the string type it has on TssbJh and TssbCk. Cdzh further down, by contrast,
        /// is an int here but a string on TssbJh.
        /// </summary>
        public string Jhdh { get; set; }
        public decimal Grows { get; set; }
        public string Bzzt { get; set; }
        public int Sgps { get; set; }
        public int Cwmj { get; set; }
        public int Wltmj { get; set; }
        public int Rll { get; set; }
        public decimal Cif { get; set; }
        public decimal Ibg { get; set; }
        public int Zhl { get; set; }
        public decimal Zxcl { get; set; }
        public int Sfcy { get; set; }
        public decimal Jsxs { get; set; }
        public string Bzfwps { get; set; }
        public decimal Yj { get; set; }
        public int Cazt { get; set; }
        public int Scl { get; set; }
        public decimal Bggs { get; set; }
        public decimal Ywcc { get; set; }
        public int Thl { get; set; }
        public int Signid { get; set; }
        public string Singchid { get; set; }
        /// <summary>
        /// 同 ID 已释放
        /// </summary>
        public int Dzjhbz { get; set; }
        public int Ckwyid { get; set; }
        public decimal Stop { get; set; }
        public int Otwags { get; set; }
        public string Yemsj { get; set; }
        /// <summary>
        /// Bz is an int, and Bz2 to Bz5 vary between decimal, int and string, so each one needs its
        /// own handling.
        /// </summary>
        public int Bz { get; set; }
        public int Cfid { get; set; }
        /// <summary>
        /// FWID
        /// </summary>
        public decimal Fwid { get; set; }
        /// <summary>
        /// SCONT
        /// </summary>
        public int Scont { get; set; }
        /// <summary>
        /// BZ2
        /// </summary>
        public decimal Bz2 { get; set; }
        public decimal Unload { get; set; }
        public int Ckhwdh { get; set; }
        public decimal Bz3 { get; set; }
        public int Cdzh { get; set; }
        public int Lpxhbs { get; set; }
        public string Ckwldh { get; set; }
        public int Ckwllx { get; set; }
        public int Bglx { get; set; }
        public int Ckky { get; set; }
        public decimal Smyj { get; set; }
        public string Bggz { get; set; }
        public decimal Zcckbj { get; set; }
        public string Fystxm { get; set; }
        public int Bz4 { get; set; }
        public decimal Hcdh { get; set; }
        public int Kcys { get; set; }
        public int Rkys { get; set; }
        public decimal Zzxjh { get; set; }
        /// <summary>
        /// Updated and Processed are ints, not bools, so they can hold any number and default to 0.
        /// </summary>
        public int Updated { get; set; }
        public int Pdasl { get; set; }
        public string Workps { get; set; }
        public decimal Yfgzft { get; set; }
        public string Ckzt { get; set; }
        public string Cyqlx { get; set; }
        public string Hwqlh { get; set; }
        public int Clwsz { get; set; }
        public int Cgchzt { get; set; }
        public int Processed { get; set; }
        public int Orgunitid { get; set; }
        public int Cpzjsl { get; set; }
        public decimal Kccw { get; set; }
        /// <summary>
        /// SVLFWID
        /// </summary>
        public int Svlfwid { get; set; }
        public decimal Sdrq { get; set; }
        public int Ckdjsl { get; set; }
        public int Ywlx { get; set; }
        public decimal Sdbj { get; set; }
        public int Hgqrwordsno { get; set; }
        public decimal Ydckpcjc { get; set; }
        public string Ifdgywyy { get; set; }
        /// <summary>
        /// Kcsl, Rksl, Cksl and Zjs are ints, while Zje, Zse, Zzl and Ztj after them are decimals.
        /// Mixing the two groups in arithmetic promotes the ints to decimal.
        /// </summary>
        public int Kcsl { get; set; }
        public int Rksl { get; set; }
        public int Cksl { get; set; }
        public int Zjs { get; set; }
        public decimal Zje { get; set; }
        public decimal Zse { get; set; }
        public decimal Zzl { get; set; }
        public string Bz5 { get; set; }
        public int Zt { get; set; }
        public decimal Ztj { get; set; }
    }
}
