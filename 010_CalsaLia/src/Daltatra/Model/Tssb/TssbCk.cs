/*
 * Flat record of string, decimal and nullable decimal fields, with no behaviour of its own. Its
 * Jhwyid, Jhdh, Kchwbs, Pc and Hwnb names recur on TssbJh, TssbCmCodeTz and SbYmPc, though the
 * types do not always agree across them.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public class TssbCk
    {
        /// <summary>
        /// 箱号
        /// </summary>
        public string Ylxh { get; set; }
        /// <summary>
        /// Hwid is a non-nullable decimal, so an unset value reads as 0. This differs from the
        /// nullable Hwdh and Wyid further down, which stay null.
        /// </summary>
        public decimal Hwid { get; set; }
        /// <summary>
        /// 拣货唯一ID
        /// </summary>
        public string Jhwyid { get; set; }
        /// <summary>
        /// Sidex is a nullable decimal here, while TssbLdlpNo.Sidex is a string, so copying between
        /// the two needs parsing.
        /// </summary>
        public decimal? Sidex { get; set; }
        /// <summary>
        /// 实出口数量
        /// </summary>
        public string Sckkl { get; set; }
        public string Cnstatus { get; set; }
        /// <summary>
        ///实入库数量
        /// </summary>
        public string Sive { get; set; }
        /// <summary>
        /// 实入库重量
        /// </summary>
        public string Worksingch { get; set; }
        /// <summary>
        /// Jhwyid2 is a separate string; nothing here ties its value to Jhwyid.
        /// </summary>
        public string Jhwyid2 { get; set; }
        public string Cnclosesidex { get; set; }
        public string Cndate { get; set; }
        public string Remarks { get; set; }
        public string Cnclose { get; set; }
        public decimal? Cntoday { get; set; }
        public string Pdasingch { get; set; }
        public string Incnclose { get; set; }
        public string Heavydate { get; set; }
        public string Cnreason { get; set; }
        public string Cnindex { get; set; }
        public string Retout { get; set; }
        public string Rectest { get; set; }
        public string Dna { get; set; }
        public string Cntimes { get; set; }
        public string Yc { get; set; }
        public string Samples { get; set; }
        public string Worksjh { get; set; }
        /// <summary>
        /// Fileseg is a non-nullable decimal, whereas Zhuangtai next to it is nullable, so only
        /// Zhuangtai can report a value as absent.
        /// </summary>
        public decimal Fileseg { get; set; }
        public decimal? Zhuangtai { get; set; }
        public string Makecontrac { get; set; }
        public string Singch { get; set; }
        public string Jhid { get; set; }
        public decimal? Esenergy { get; set; }
        /// <summary>
        /// 同ID已释放
        /// </summary>
        public string Jhbz { get; set; }
        public string Jhdh { get; set; }
        public decimal? Hwdh { get; set; }
        public string Kchwbs { get; set; }
        public string Zt { get; set; }
        public string Ljqxsj { get; set; }
        public string Sjr { get; set; }
        /// <summary>
        /// Jhbz2 is a decimal and is distinct from the string Jhbz above it; the two are not kept
        /// in step here.
        /// </summary>
        public decimal Jhbz2 { get; set; }
        public decimal? Wyid { get; set; }
        public string Sjfs { get; set; }
        public string Flag { get; set; }
        public string Bz { get; set; }
        public string Bz2 { get; set; }
        public string Bz3 { get; set; }
        public string Czr { get; set; }
        public string Czsj { get; set; }
        public string Shr { get; set; }
        public string Shsj { get; set; }
        /// <summary>
        /// Sl defaults to 0 when unset, while Dw beside it is a string that defaults to null.
        /// </summary>
        public decimal Sl { get; set; }
        public string Dw { get; set; }
        public string Pc { get; set; }
        public string Hwnb { get; set; }

    }
}
