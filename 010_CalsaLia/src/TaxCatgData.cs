/*
 * Holds one tax payment voucher and its sub-items. The constructor creates an empty sub-item list,
 * so SubDataList is never null on a new instance, and callers fill it by adding to it.
 */
using System;
using System.Collections.Generic;

namespace CalsaLia
{
    public class TaxCatgData
    {
        public TaxCatgData()
        {
            // The list is created here because its setter is private, so code outside the class
            // can't replace the list object.
            SubDataList = new List<TaxCatgSubData>();
        }

        public String entryId { get; set; }
        public String taxvouNo { get; set; }
        public String billNo { get; set; }
        public String budgetLevelCode { get; set; }
        public String budgetLevelName { get; set; }
        public String budgetSubjectCode { get; set; }
        public String contractNo { get; set; }
        public String conveyanceNo { get; set; }
        public String detailNum { get; set; }
        public String gbCode { get; set; }
        /// <summary>
        /// Date values are kept as unparsed strings.
        /// </summary>
        public String limitDateStr { get; set; }
        public String swTaxId { get; set; }
        public String taxEndDateStr { get; set; }
        public String taxStartDateStr { get; set; }
        public String taxType { get; set; }
        public String txcatgAmt { get; set; }
        public String txcatgId { get; set; }
        public String txcatgName { get; set; }
        public String viceSign { get; set; }

        public List<TaxCatgSubData> SubDataList { get; private set; }
    }
}
