/*
 * Holds one duty bill as a flat set of auto-properties plus two child lists, with no logic of its
 * own. Nearly every value is text, and five dates are DateModel objects. The names are lowerCamel
 * and carry no attributes, so a name-matching serializer such as Json.NET fills them directly.
 * Properties the input lacks keep their defaults.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// Duty bill record. Every DateModel member stays null when the reply omits it. realTaxAmount
    /// is the only numeric field, and other amounts stay strings.
    /// </summary>
    public partial class TaxData
    {
        public string agentScc { get; set; }
        /// <summary>
        /// Account and bank codes, like identifiers such as declareNo, seqNo and taxBillNo, are
        /// strings. That keeps leading zeros and digit runs too long for a number type.
        /// </summary>
        public string bankAccount { get; set; }
        public string bankCode { get; set; }
        public string bankName { get; set; }
        /// <summary>
        /// Status and flag fields are plain strings with no enum. Any value the source sends is
        /// kept, so checks must compare exact text.
        /// </summary>
        public string billStatus { get; set; }
        public string billType { get; set; }
        public string cancelFlag { get; set; }
        public string checkCode { get; set; }
        public string copCode { get; set; }
        public string copName { get; set; }
        public string currencyCode { get; set; }
        public string customsCode { get; set; }
        public string customsName { get; set; }
        public string declareNo { get; set; }
        public string deductFlag { get; set; }
        public string deliveryPlace { get; set; }
        public string dutyMode { get; set; }
        /// <summary>
        /// entryDate, taxTime, tradeDate, transferDate and declareDate can each be null on its own,
        /// so date logic must test each one before reading it.
        /// </summary>
        public DateModel entryDate { get; set; }
        public string entryType { get; set; }
        /// <summary>
        /// goodsCount, grossWeight, netWeight and itemCount are text. Compared as strings, "9"
        /// sorts after "10", so parse them before ordering or summing.
        /// </summary>
        public string goodsCount { get; set; }
        public string grossWeight { get; set; }
        public string iePort { get; set; }
        public string ieFlag { get; set; }
        public string inputerCode { get; set; }
        public string inputerName { get; set; }
        public string invoiceNo { get; set; }
        public string itemCount { get; set; }
        public string licenseNo { get; set; }
        public string limitCode { get; set; }
        public string netWeight { get; set; }
        public string notes { get; set; }
        public string operType { get; set; }
        public string orgCode { get; set; }
        public string ownerScc { get; set; }
        public string packNo { get; set; }
        public string payBankCode { get; set; }
        public string payBankName { get; set; }
        public string payChannel { get; set; }
        public string payFlag { get; set; }
        public string payMode { get; set; }
        public string payNo { get; set; }
        public string paymentType { get; set; }
        /// <summary>
        /// decimal keeps the amount exact; a missing or null value fails to bind, since decimal is
        /// not nullable.
        /// </summary>
        public decimal realTaxAmount { get; set; }
        public string receiveBankCode { get; set; }
        public string receiveBankName { get; set; }
        public string receiveOrgCode { get; set; }
        public string receiveOrgName { get; set; }
        public string relativeId { get; set; }
        public string returnFlag { get; set; }
        public string returnMessage { get; set; }
        public string seqNo { get; set; }
        public string signFlag { get; set; }
        public string stationCode { get; set; }
        public string supvMode { get; set; }
        public string taxAccount { get; set; }
        public string taxBillNo { get; set; }
        public string taxCheckFlag { get; set; }
        public string taxCode { get; set; }
        public string taxFlag { get; set; }
        public string taxMode { get; set; }
        public string taxName { get; set; }
        public string taxNo { get; set; }
        public string taxOrgName { get; set; }
        public string taxStatus { get; set; }
        /// <summary>
        /// taxTime is a DateModel like the other dates, so its format is set by DateModel rather
        /// than by this class.
        /// </summary>
        public DateModel taxTime { get; set; }
        public string taxUnit { get; set; }
        public DateModel tradeDate { get; set; }
        public string tradeScc { get; set; }
        public string transMode { get; set; }
        public DateModel transferDate { get; set; }
        public string transferFlag { get; set; }
        public string transferNo { get; set; }
        public string typistNo { get; set; }
        public string unitCode { get; set; }
        public string unitName { get; set; }
        public string userCode { get; set; }
        public string userName { get; set; }
        public string voyageNo { get; set; }
        public string wrapType { get; set; }
        public string accountNo { get; set; }
        public string accountName { get; set; }
        /// <summary>
        /// amountText is separate text, and nothing here keeps it in step with realTaxAmount.
        /// </summary>
        public string amountText { get; set; }
        public string applyNo { get; set; }
        public string approveNo { get; set; }
        public string billLadingNo { get; set; }
        public string brokerCode { get; set; }
        public string brokerName { get; set; }
        public string cargoName { get; set; }
        public string certNo { get; set; }
        public string chargeCode { get; set; }
        public string chargeName { get; set; }
        public string checkFlag { get; set; }
        public string clientSeqNo { get; set; }
        public string consigneeCode { get; set; }
        public string consigneeName { get; set; }
        public DateModel declareDate { get; set; }
        public string declareStatus { get; set; }
        public string destPort { get; set; }
        public string districtCode { get; set; }
        public string entrustNo { get; set; }
        /// <summary>
        /// feeRate, otherRate, lateFee and lateFeeDays are also text, so rates and fees need
        /// parsing before any arithmetic.
        /// </summary>
        public string feeRate { get; set; }
        public string freightMark { get; set; }
        public string guaranteeNo { get; set; }
        public string insurMark { get; set; }
        public string lateFee { get; set; }
        public string lateFeeDays { get; set; }
        public string markNo { get; set; }
        public string otherRate { get; set; }
        public string payerCode { get; set; }
        public string payerName { get; set; }
        public string portCode { get; set; }
        public string printFlag { get; set; }
        public string printUser { get; set; }
        /// <summary>
        /// Either list may be null when the bill carries no goods or categories.
        /// </summary>
        public List<TaxGoodsData> goodsList { get; set; }
        /// <summary>
        /// goodsList and catgList are independent, and nothing here ties a goods row to a category
        /// row.
        /// </summary>
        public List<TaxCatgData> catgList { get; set; }
    }
}
