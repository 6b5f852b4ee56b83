/*
 * Stand-in for DevExpress.XtraReports members that 013's TaxVoucherReport (the customs tax-payment
 * voucher) uses in its designer code: RollPaper is kept as a plain setting, and the report takes
 * the designer's BeginInit/EndInit (ISupportInitialize) as no-ops.
 */
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport : ISupportInitialize
    {
        public bool RollPaper { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
