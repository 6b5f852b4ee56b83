/*
 * Declares a dialog form derived from frmWinBase, holding a save button, a cancel button, two
 * multi-line MemoEdit fields and a panel with a layout control and its items. The constructor
 * calls InitializeComponent, so the controls are set up before any load or click handler runs.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

namespace MainProduct.FormCommon
{
    public class frmUpdateSqlServerConn : frmWinBase
    {
        public frmUpdateSqlServerConn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts false, so the dialog counts as not confirmed until some code sets it to true.
        /// </summary>
        private bool IsOk = false;

        private IContainer components;
        private SimpleButton btnSave;
        private SimpleButton btnEsc;
        private PanelControl panelControl1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private MemoEdit txtSqlServerConnStr;
        private LayoutControlItem layoutControlItem2;
        private MemoEdit memoEdit1;
        private LayoutControlItem layoutControlItem1;

        private void frmSeting_Load(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
