/*
 * Stand-in for DevExpress.XtraReports members that 003's declaration print layout
 * (xrBgd_bjsinglewindowNew, printed through 005's BgdPrintBusiness) uses and the other files do
 * not hold: the report's query name, kept as a plain setting; the after-page event; and
 * DataContextChanged, raised when the report is given its data (DataSource set on the report).
 * Also the picture-list picker (ImageComboBoxEdit) of 005's statistics views: the picker lists the
 * ImageComboBoxItems of its Properties.Items, kept in step as they change.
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

namespace DevExpress.XtraEditors
{
    public partial class ImageComboBoxEdit
    {
        public ImageComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => SyncItems();
        }

        protected override void SyncItems()
        {
            var keep = SelectedIndex;
            Items.Clear();
            foreach (var o in Properties.Items) Items.Add(o);
            if (keep < Items.Count) SelectedIndex = keep;
        }
    }
}
