/*
 * Flat property bag for one record keyed by Bgdh, plus a wrapper that carries a single instance
 * under Data. It holds no logic of its own; PdSubmitBgd reuses PdBgdDTO as the header of each
 * submitted entry, next to its list of rows.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// Numeric fields are non-nullable decimals and Zt is an int, so an unset value reads as 0 and
    /// cannot be told apart from a real zero. Every other field is a string that stays null when
    /// unset, so any formatting or validation is left to callers.
    /// </summary>
    public class PdBgdDTO
    {
        public decimal Bh { get; set; }
        public string Bgdh { get; set; }
        public decimal Xh { get; set; }
        public string Wzbz { get; set; }
        public string Dqdm { get; set; }
        public string Trsj { get; set; }
        public decimal R { get; set; }
        public string Bz { get; set; }
        public string Jgtysj { get; set; }
        public string Wsch { get; set; }
        public string Thsj { get; set; }
        public string Fhr { get; set; }
        public string Lxwh { get; set; }
        public string Ycwhdm { get; set; }
        public decimal Zrmzd { get; set; }
        public string Py { get; set; }
        public decimal Jhrmzd { get; set; }
        public string Fhrdw { get; set; }
        public string Fhrlx { get; set; }
        public string Fhrcs { get; set; }
        public string Fhrlxr { get; set; }
        public string Fhrdh { get; set; }
        public string Fhrfax { get; set; }
        public string Fhrdz { get; set; }
        public string Psbz { get; set; }
        public string Psfsdm { get; set; }
        public string Psdd { get; set; }
        public string Xtztsj { get; set; }
        public string Psrq { get; set; }
        public string Pslxr { get; set; }
        public decimal Cgpc { get; set; }
        public string Xa { get; set; }
        public string Zdr { get; set; }
        public string Wzlx { get; set; }
        public string Wsdz { get; set; }
        public string Pddz { get; set; }
        public string Dgdxdz { get; set; }
        public string Dgdxlx { get; set; }
        public decimal Wzhtbh { get; set; }
        public decimal Thhtbh { get; set; }
        public string Htzt { get; set; }
        public decimal Jhcs { get; set; }
        public decimal Zje { get; set; }
        public string Bzdm { get; set; }
        public decimal Zzl { get; set; }
        public decimal Zjz { get; set; }
        public string Hbdm { get; set; }
        public decimal Hl { get; set; }
        public string Tdh { get; set; }
        /// <summary>
        /// Zt is the only int in the class; the other numeric fields are decimals, so values copied
        /// into Zt must be whole numbers.
        /// </summary>
        public int Zt { get; set; }
        public string Sbrq { get; set; }
        public string Sbr { get; set; }
    }
    /// <summary>
    /// Wraps exactly one PdBgdDTO; Data is null until assigned, so readers check it before use.
    /// </summary>
    public class PdBgdDTOData
    {
        public PdBgdDTO Data { get; set; }
    }
}
