/*
 * Holds one voucher sub-item. swTaxId and txcatgId share names with TaxCatgData fields, but the
 * code keeps no link between them, and all values are unchecked strings.
 */
using System;

namespace CalsaLia
{
    public class TaxCatgSubData
    {
        public String cargoUnit { get; set; }
        public String factTaxAmt { get; set; }
        public String swTaxId { get; set; }
        public String taxRate { get; set; }
        public String txcatgId { get; set; }
        public String txsubAmt { get; set; }
        public String txsubCode { get; set; }
        public String txsubId { get; set; }
        public String txsubName { get; set; }
        public String txsubNum { get; set; }

    }
}
