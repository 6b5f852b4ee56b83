/*
 * Carries one goods line as a flat set of auto-properties with no logic, so every value, amounts,
 * quantities and weights included, stays text and is never checked or converted on set or get.
 */
namespace CalsaLia
{
    /// <summary>
    /// 出口备案清单--头表表体关联
    /// </summary>
    public partial class EmsInvtExtCK
    {
        /// <summary>
        /// Every property starts as null and takes any string, so callers must fill whatever they
        /// need before use.
        /// </summary>
        public string seqNo { get; set; }

        public string gdsSeqno { get; set; }

        public string putrecSeqno { get; set; }

        public string gdsMtno { get; set; }

        public string gdecd { get; set; }

        public string gdsNm { get; set; }

        public string gdsSpcfModelDesc { get; set; }

        public string dclUnitcd { get; set; }

        public string lawfUnitcd { get; set; }

        public string natcd { get; set; }

        public string destinationNatcd { get; set; }

        /// <summary>
        /// Amounts and quantities are independent strings that are never cross-checked here, so
        /// changing one leaves the others as they were.
        /// </summary>
        public string dclUprcAmt { get; set; }

        public string dclTotalAmt { get; set; }

        public string dclCurrcd { get; set; }

        public string lawfQty { get; set; }

        public string dclQty { get; set; }

        public string lvyrlfModecd { get; set; }

        public string entryGdsSeqno { get; set; }

        public string addTime { get; set; }

        public string modfMarkcd { get; set; }

        /// <summary>
        /// Each ...Name property is stored apart from its code property, so setting a code never
        /// updates the matching name.
        /// </summary>
        public string dclCurrcdName { get; set; }

        public string dclUnitcdName { get; set; }

        public string lawfUnitcdName { get; set; }

        public string natcdName { get; set; }

        public string destinationNatcdName { get; set; }

        public string lvyrlfModecdName { get; set; }

        public string applyTbSeqno { get; set; }

        public string secdLawfUnitcdName { get; set; }

        public string secdLawfQty { get; set; }

        public string wtSfVal { get; set; }

        public string fstSfVal { get; set; }

        public string secdSfVal { get; set; }

        public string grossWt { get; set; }

        public string netWt { get; set; }

        public string ucnsVerno { get; set; }

        public string clyMarkcdName { get; set; }

        public string param3 { get; set; }
    }
}
