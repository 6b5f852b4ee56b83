/*
 * Base of the edit dialogs (frmSetDateRange, and 009's dialogs): a caption panel on top (pnTop,
 * showing DxCaption), a layout control filling the rest (layoutControl1 with its Root group) where
 * a dialog places its fields, and a validation provider. _FormMode says whether the dialog adds or
 * edits, _blnDataHasChanged whether its data was changed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

namespace MainProduct.FormCommon
{
    /// <summary>
    /// 窗体打开方式
    /// </summary>
    public enum FormShowMode
    {
        Add,
        Edit,
    }

    public class frmEditBase : XtraForm
    {
        protected FormShowMode _FormMode = FormShowMode.Edit;
        protected bool _blnDataHasChanged;
        private IContainer components;
        protected DXValidationProvider DXValidationProvider1;
        protected PanelControl pnTop;
        private LabelControl lblCaption;
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup Root;
        protected LayoutControlItem lciYearMonth;

        public frmEditBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标题: the text of the caption panel.
        /// </summary>
        public string DxCaption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.DXValidationProvider1 = new DXValidationProvider(this.components);
            this.pnTop = new PanelControl();
            this.lblCaption = new LabelControl();
            this.layoutControl1 = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.lciYearMonth = new LayoutControlItem();
            this.pnTop.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblCaption);
            this.pnTop.Dock = DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new Size(356, 28);
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new Point(8, 7);
            this.lblCaption.Name = "lblCaption";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            // 
            // lciYearMonth
            // 
            this.lciYearMonth.Name = "lciYearMonth";
            // 
            // frmEditBase
            // 
            this.ClientSize = new Size(356, 280);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.pnTop);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditBase";
            this.StartPosition = FormStartPosition.CenterParent;
            this.pnTop.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
