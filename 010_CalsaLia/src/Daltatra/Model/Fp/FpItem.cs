/*
 * Holds one record's detail as identifier, status and flag strings, decimal amounts, and kprq kept
 * as text.
 */
namespace CalsaLia.Daltatra.Model.Fp
{
    public partial class FpItem
    {
        public string fpNo { get; set; }

        public string fpDm { get; set; }

        public string sbztDm { get; set; }

        /// <summary>
        /// Unset decimals stay zero, which looks the same as a real zero amount.
        /// </summary>
        public decimal syje { get; set; }

        public string rzFlag { get; set; }

        public string xfFlag { get; set; }

        public decimal se { get; set; }

        public string xfswsbh { get; set; }

        public decimal je { get; set; }

        public string cpfpId { get; set; }

        public decimal yzjsAmt { get; set; }

        public string xfmc { get; set; }

        /// <summary>
        /// kprq is a plain string, so no date format is checked here.
        /// </summary>
        public string kprq { get; set; }
    }
}
