/*
 * Plain data holder for one declaration row. Every field is a public string property with no
 * logic, validation or conversion, so text from the source is stored exactly as received. Any
 * parsing of dates, amounts or rates is left to the code that reads it.
 */
namespace Dravodor.Priretor.Model
{
    /// <summary>
    /// With no JSON attributes, Newtonsoft.Json binds incoming keys to these property names.
    /// Unmatched keys are dropped, and properties whose keys are absent stay null.
    /// </summary>
    public class TradeDeclarationRecord
    {
        public string SAFECODE { get; set; }
        public string UPDATEDATE { get; set; }
        /// <summary>
        /// This name, and UsdAmount, TransactionAmount and TransactionCurrency, bind only to keys
        /// spelled the same way, apart from case.
        /// </summary>
        public string CnyAmount { get; set; }
        public string PAYWAYCODE { get; set; }
        public string UsdAmount { get; set; }
        public string FEECCY { get; set; }
        public string CREDITAMT { get; set; }
        public string ENTRYSTS { get; set; }
        public string TRANSMODE { get; set; }
        public string TransactionAmount { get; set; }
        public string INSURCCY { get; set; }
        public string EXPDATE { get; set; }
        public string TRADECOUNTRY { get; set; }
        public string LOADDATE { get; set; }
        public string TRADEMODE { get; set; }
        public string INSURMARK { get; set; }
        public string OTHERCCY { get; set; }
        public string CORPID { get; set; }
        public string ENTRYID { get; set; }
        public string INSURRATE { get; set; }
        public string BEIANNO { get; set; }
        public string TRAFMODE { get; set; }
        public string SAFENAME { get; set; }
        public string PREENTRYID { get; set; }
        public string FEEMARK { get; set; }
        public string CONTRACTNO { get; set; }
        public string CSTMCORPID { get; set; }
        public string OTHERRATE { get; set; }
        public string OTHERMARK { get; set; }
        public string REPORTSTATUS { get; set; }
        public string CORPNAME { get; set; }
        public string FEERATE { get; set; }
        public string ROWNUM { get; set; }
        public string VERCODE { get; set; }
        public string OTHER_REPORT { get; set; }
        public string TransactionCurrency { get; set; }
        public string PORTCODE { get; set; }
    }
}
