/*
 * Dialog that edits the SQL Server connection string (Global.SQLConnStr): the string in a memo
 * field with a note on its format below, save and cancel buttons. The constructor calls
 * InitializeComponent, so the controls are set up before any load or click handler runs.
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
using MainProduct.Model;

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
            txtSqlServerConnStr.Text = Global.SQLConnStr;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Global.SQLConnStr = txtSqlServerConnStr.Text.Trim();
            IsOk = true;
            this.DialogResult = DialogResult.OK;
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
            this.panelControl1 = new PanelControl();
            this.btnSave = new SimpleButton();
            this.btnEsc = new SimpleButton();
            this.layoutControl2 = new LayoutControl();
            this.txtSqlServerConnStr = new MemoEdit();
            this.memoEdit1 = new MemoEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.panelControl1.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnEsc);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(460, 40);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(286, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.DialogResult = DialogResult.Cancel;
            this.btnEsc.Location = new System.Drawing.Point(371, 8);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(75, 23);
            this.btnEsc.Text = "取消";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtSqlServerConnStr);
            this.layoutControl2.Controls.Add(this.memoEdit1);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // txtSqlServerConnStr
            // 
            this.txtSqlServerConnStr.Name = "txtSqlServerConnStr";
            this.txtSqlServerConnStr.StyleController = this.layoutControl2;
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "Data Source=服务器;Initial Catalog=数据库;User ID=用户名;Password=密码";
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem2, this.layoutControlItem1 });
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(460, 200);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSqlServerConnStr;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(460, 120);
            this.layoutControlItem2.Text = "连接字符串";
            this.layoutControlItem2.TextLocation = Locations.Top;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.memoEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 80);
            this.layoutControlItem1.Text = "格式";
            this.layoutControlItem1.TextLocation = Locations.Top;
            // 
            // frmUpdateSqlServerConn
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnEsc;
            this.ClientSize = new System.Drawing.Size(460, 240);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmUpdateSqlServerConn";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "数据库连接";
            this.Load += new EventHandler(this.frmSeting_Load);
            this.panelControl1.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
