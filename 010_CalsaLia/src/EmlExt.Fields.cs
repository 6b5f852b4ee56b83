/*
 * Every field of this ext goods line is a string, so quantities, units, currency and codes keep
 * whatever text the source supplied and are neither parsed nor checked against each other.
 */
namespace CalsaLia
{
    /// <summary>
    /// One ext goods line with quantities, prices, codes and limit flags.
    /// </summary>
    public partial class EmlExt
    {
        /// <summary>
        /// gNo is a string, so any ordering by it is textual: "10" comes before "9".
        /// </summary>
        private string gNo;
        private string contrItem;
        private string codeTs;
        private string gName;
        private string gQty;
        private string gUnit;
        private string origCountryCd;
        private string cusCurr;
        private string gModelNo;
        private string cntyAreaCd;
        /// <summary>
        /// Quantities and their units are separate strings, so nothing here keeps a quantity paired
        /// with a matching unit.
        /// </summary>
        private string ciqGluFirstQty;
        private string ciqGluSecondQty;
        private string ciqGluFirstUnit;
        private string ciqGluSecondUnit;
        /// <summary>
        /// The limit fields hold raw strings and are not interpreted here.
        /// </summary>
        private string ciqQgGNoLimit;
        private string ciqQgGNameLimit;
        private string ciqQgGdecelmUseLimit;
        private string ciqQgGNameHsLimit;
        private string ciqQgOrigPlaceCodeLimit;
        /// <summary>
        /// Day and year limits are separate strings, with no rule here on which one applies.
        /// </summary>
        private string ciqQgProduAvailyLimitDay;
        private string ciqQgProduAvailyLimitYear;
        private string ciqQgGdecelmModelLimit;
        private string ciqQgGdecelmSpecLimit;
        private string ciqQgGgConstitUsefulIngredLimit;
        private string ciqQgGgConstitIngredLimit;
        private string ciqQgGdecelmBatchnoLimit;
        private string ciqQgGdecelmMarkLimit;
        private string ciqQgHouseIdLimit;
        private string ciqGName;
        private string ciqSellName;
        private string ciqCiqCode;
        private string ciqCiqName;
        private string ciqManufactoryName;
        private string gateCode;
        private string gateName;
    }

}
