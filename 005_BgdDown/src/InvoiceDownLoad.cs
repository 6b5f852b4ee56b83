/*
 * A Windows Forms dialog, built on frmWinBase, for starting a tax-invoice download through a
 * TaxFpHelper. Users pick a begin and end date, and progress messages appear in listBoxInfo. The
 * helper's output, download-completed and client-control events, the Save and Cancel clicks, form
 * load and radio changes each have their own handler method.
 */
namespace BgdDown
{
    using DaltatraHelper.Business.ChinaTax;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class InvoiceDownLoad : frmWinBase
    {
        /// <summary>
        /// Helper whose events fit the signatures of the handlers taking OutputEventArgs,
        /// FpDownCompletedArgs and ClientControlArgs.
        /// </summary>
        private TaxFpHelper _fpHelper;
        private IContainer components = null;
        private PanelControl panelControl1;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private PanelControl panelControl2;
        private ListBoxControl listBoxInfo;
        private OpenFileDialog ofdFpXml;
        /// <summary>
        /// Together with dateEditEnd, this holds the date range offered for the download.
        /// </summary>
        private DateEdit dateEditBegin;
        private DateEdit dateEditEnd;

        /// <summary>
        /// Calls InitializeComponent and nothing else.
        /// </summary>
        public InvoiceDownLoad()
        {
            this.InitializeComponent();
        }

        private void _fpHelper_Output(object sender, OutputEventArgs e)
        {
        }

        private void bjfp_FpDownLoadAfter(object sender, FpDownCompletedArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void _fpHelper_OnDownLoadClientControl(object sender, ClientControlArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        private void InvoiceDownLoad_Load(object sender, EventArgs e)
        {
        }

        private void radio_CheckedChanged(object sender, EventArgs e)
        {
        }

        public void SetListBox(string str)
        {
        }

        /// <summary>
        /// Returns true for every list passed in, including a null or empty one.
        /// </summary>
        public bool InsertFp(List<FpInfo> fpxxList)
        {
            return true;
        }
    }
}
