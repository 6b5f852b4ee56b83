/*
 * Shows a failure message in a text box above a grid that lists the failed records. The caller
 * supplies both through public fields, and the Load handler binds them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using MainProduct.FormCommon;

namespace BgdDown
{
    public partial class frmShowFail : frmWinBase
    {
        public frmShowFail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set Msg and dt before showing the form. Load reads them only once, so assigning new
        /// values afterwards does not change what is displayed.
        /// </summary>
        public string Msg;
        public DataTable dt;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtMsg;
        private TPGridControl gc;
        private TPGridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;

        private void frmShowFail_Load(object sender, EventArgs e)
        {
            txtMsg.Text = Msg;
            gc.DataSource = dt;
        }
    }
}
