/*
 * Seeds two date pickers from the constructor's arguments, replacing out-of-range dates with each
 * picker's maximum, and copies the picked dates into public fields only when OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace MainProduct.FormCommon
{
    public partial class frmSetDateRange : frmEditBase
    {
        /// <summary>
        /// Set only by btnOK_Click, so these keep DateTime's default value unless OK was clicked.
        /// </summary>
        public DateTime DtBegin;
        public DateTime DtEnd;
        private IContainer components;
        private DateEdit dateBegin;
        private LayoutControlItem layoutControlItem1;
        private DateEdit dateEnd;
        private LayoutControlItem layoutControlItem2;

        public frmSetDateRange(String text, DateTime dtBegin, DateTime dtEnd)
        {
            InitializeComponent();
            this._FormMode = FormShowMode.Add;
            this.Text = text;
            // A date below MinValue also becomes MaxValue, not MinValue.
            if ((dtBegin < dateBegin.Properties.MinValue) || (dtBegin > dateBegin.Properties.MaxValue))
                dtBegin = dateBegin.Properties.MaxValue;

            if ((dtEnd < dateEnd.Properties.MinValue) || (dtEnd > dateEnd.Properties.MaxValue))
                dtEnd = dateEnd.Properties.MaxValue;

            if (dtBegin <= dtEnd)
            {
                dateBegin.DateTime = dtBegin;
                dateEnd.DateTime = dtEnd;
            }
            else
            {
                // A reversed range is not swapped: both pickers show their MaxValue and both
                // arguments are dropped.
                dateBegin.DateTime = dateBegin.Properties.MaxValue;
                dateEnd.DateTime = dateEnd.Properties.MaxValue;
            }
            this._blnDataHasChanged = false;
            // The result stays Cancel unless btnOK_Click sets OK.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reads the pickers at click time, so the user's edits are what is returned.
            DtBegin = dateBegin.DateTime;
            DtEnd = dateEnd.DateTime;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
