/*
 * Holds one taxed goods line as plain settable properties. Every value is a string, so nothing
 * here parses, checks or rounds it.
 */
using System;

namespace CalsaLia
{
    public partial class TaxGoodsData
    {
        public String codeTS { get; set; }
        public String dutyMode { get; set; }
        public String dutyModeName { get; set; }
        public String dutyValue { get; set; }
        public String entryId { get; set; }
        public String exchangeRate { get; set; }
        public String goodsName { get; set; }
        public String goodsNo { get; set; }
        public String goodsQty { get; set; }
        public String goodsUnit { get; set; }
        public String goodsUnitName { get; set; }
        public String qtyRate { get; set; }
        public String rateType { get; set; }
        /// <summary>
        /// A null or non-numeric value is stored unchanged, so callers must parse it before doing
        /// any arithmetic.
        /// </summary>
        public String tax { get; set; }
        public String taxHeadSeqNo { get; set; }
        public String tradeCurr { get; set; }
        public String valoremRate { get; set; }

    }
}
