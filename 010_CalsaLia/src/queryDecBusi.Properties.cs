/*
 * Plain string bag for one row of the declaration business list, with no logic; queryDecBusiResult
 * deserializes these rows from its busiList array.
 */
namespace CalsaLia
{
    /// <summary>
    /// One row of the declaration business list. Counts and weights are kept as strings, so callers
    /// must parse them and handle empty values.
    /// </summary>
    public partial class queryDecBusi
    {
        /// <summary>
        /// Order type, status and time arrive as text too, so ordTimestr and declareTime need
        /// parsing before any date comparison.
        /// </summary>
        public string ordType { get; set; }
        public string ordStatus { get; set; }
        public string ordTimestr { get; set; }
        public string corrDecDeclareId { get; set; }
        public string corrDecDclare { get; set; }
        public string ordDeclareId { get; set; }
        public string declareTime { get; set; }
        public string ordSeq { get; set; }
        public string ordCusdeclareno { get; set; }
        public string ordTradeco { get; set; }
        public string tradeName { get; set; }
        public string ordTrademode { get; set; }
        public string ordDclcuscd { get; set; }
        public string ordDclcusnm { get; set; }
        public string checkStatus { get; set; }
        public string centerstatus { get; set; }
        public string centerstatusnm { get; set; }
        public string ordBillno { get; set; }
        public string ordPackno { get; set; }
        /// <summary>
        /// The right and left groups each give a number, weight and unit. The warn group below has
        /// a number and weight but no unit.
        /// </summary>
        public string rightNum { get; set; }
        public string rightWeight { get; set; }
        public string rightUnit { get; set; }
        public string leftNum { get; set; }
        public string leftWeight { get; set; }
        public string leftUnit { get; set; }
        public string warnNum { get; set; }
        public string warnWeight { get; set; }
        public string oper { get; set; }
        public string netWeight { get; set; }
    }
}
