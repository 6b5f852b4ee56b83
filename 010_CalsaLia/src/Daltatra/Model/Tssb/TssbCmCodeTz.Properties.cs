/*
 * Property record whose fields are all strings except the decimals Qty and Price, which read as 0
 * when unset. Signid is a string here but an int on TssbHz, so matching records across the two
 * needs conversion.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 品类下货物属性表
    /// </summary>
    public partial class TssbCmCodeTz
    {
        public string Signid { get; set; }
        public string Jhdh { get; set; }
        public string Hwnb { get; set; }
        /// <summary>
        /// Mqty is text while Qty below is a decimal; nothing here keeps the two consistent.
        /// </summary>
        public string Mqty { get; set; }
        public string Opsshuom { get; set; }
        public string Cmcshuom { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public decimal Qty { get; set; }
        public string Unit { get; set; }
        public string Gysname { get; set; }
        public string Jhwyid { get; set; }
        public string Pc { get; set; }
        public string Hwdh { get; set; }
        public string userids { get; set; }
        public string Kchwbs { get; set; }
        public string Hwwyid { get; set; }
        public decimal Price { get; set; }
        public string Zsdrq { get; set; }
        public string Gysid { get; set; }
        public string Bz { get; set; }
        public string Bz2 { get; set; }
        public string Bz3 { get; set; }
        public string Bz4 { get; set; }
        public string Bz5 { get; set; }
    }
}
