/*
 * 修改密码: edits the port password (Global.PortPwd). Load shows the current one, 确定 keeps the typed
 * one, 取消 keeps nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MainProduct.Model;

namespace MainProduct.Evritro
{
    public class BasicInfoDialog : XtraForm
    {
        private LabelControl labPortPwd;
        private TextEdit txtPortPwd;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public BasicInfoDialog()
        {
            InitializeComponent();
        }

        private void BasicInfoDialog_Load(object sender, EventArgs e)
        {
            // The box is filled from the stored password, so reopening the dialog shows what was
            // last saved.
            this.txtPortPwd.Text = Global.PortPwd;
        }

        /// <summary>
        /// btnOk has no DialogResult of its own, so setting it here, after saving, closes the
        /// dialog with OK. Cancel closes through its own DialogResult and leaves Global.PortPwd
        /// unchanged.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Global.PortPwd = this.txtPortPwd.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labPortPwd = new LabelControl();
            this.txtPortPwd = new TextEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.labPortPwd.Location = new System.Drawing.Point(20, 24);
            this.labPortPwd.Text = "端口密码：";
            this.txtPortPwd.Location = new System.Drawing.Point(100, 20);
            this.txtPortPwd.Name = "txtPortPwd";
            this.txtPortPwd.Properties.PasswordChar = '*';
            this.txtPortPwd.Size = new System.Drawing.Size(200, 20);
            this.btnOk.Location = new System.Drawing.Point(100, 60);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 100);
            this.Controls.Add(this.labPortPwd);
            this.Controls.Add(this.txtPortPwd);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.Load += new EventHandler(this.BasicInfoDialog_Load);
            this.ResumeLayout(false);
        }
    }
}
