/*
 * Stand-in for DevExpress.XtraReports members that 003's declaration print layout
 * (xrBgd_bjsinglewindowNew, printed through 005's BgdPrintBusiness) uses and the other files do
 * not hold: the report's query name, kept as a plain setting; the after-page event; and
 * DataContextChanged, raised when the report is given its data (DataSource set on the report).
 */
using System;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        public string QueryName { get; set; }

        public event PageEventHandler AfterPageEvent;

        public event EventHandler DataContextChanged;

        /// <summary>The report's data; setting it raises DataContextChanged.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                DataContextChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
