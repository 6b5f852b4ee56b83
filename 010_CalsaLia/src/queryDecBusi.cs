/*
 * Holds declaration search filters and result counts as plain mutable string properties with no
 * logic of its own, so parsing and validation fall to the code that fills or reads it.
 */
namespace CalsaLia
{
    public partial class queryDecBusi
    {
        public string dclTrnRelFlag { get; set; }
        public string dclTrnRelFlagName { get; set; }
        public string createUser { get; set; }
        /// <summary>
        /// Totals and the count fields below are text, so an empty or non-numeric value is stored
        /// unchanged and the caller must parse it.
        /// </summary>
        public string decTotal { get; set; }
        public string decGoodsTotal { get; set; }
        public string spDecSeqNo { get; set; }
        public string cusCiqNo { get; set; }
        public string cusIEFlag { get; set; }
        public string cusIEFlagName { get; set; }
        public string indbTime { get; set; }
        public string updateTime { get; set; }
        public string customMaster { get; set; }
        public string customMasterName { get; set; }
        public string cusDecStatus { get; set; }
        public string cusDecStatusName { get; set; }
        public string ciqDecStatus { get; set; }
        public string ciqDecStatusName { get; set; }
        public string discountNum { get; set; }
        public string declareNum { get; set; }
        public string passedNum { get; set; }
        public string notPassedNum { get; set; }
        public string serialNumber { get; set; }
        public string declPersnCertNo { get; set; }
        public string declPersonName { get; set; }
        public string entDeclNo { get; set; }
        public string dclrNo { get; set; }
        public string extendField { get; set; }
        /// <summary>
        /// The range bounds are independent strings; nothing requires either to be set or begin to
        /// come before end.
        /// </summary>
        public string updateTime_begin { get; set; }
        public string updateTime_end { get; set; }

    }
}
