using System.Windows.Forms;

namespace MainProduct.UI
{
    partial class frmForgetPwd
    {
        private global::System.ComponentModel.IContainer components = null;
        private global::DevExpress.XtraEditors.SimpleButton btnGetYzm;
        private global::DevExpress.XtraEditors.TextEdit tedYzm;

        private global::DevExpress.XtraEditors.SimpleButton btnCancel;
   

        private global::DevExpress.XtraEditors.SimpleButton btnOK;
        private global::DevExpress.XtraEditors.ComboBoxEdit cbUserName;
        private global::DevExpress.XtraEditors.TextEdit tedPassword;
        private global::DevExpress.XtraEditors.TextEdit tedRePassword;
        private Label label1;        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.btnGetYzm = new global::DevExpress.XtraEditors.SimpleButton();
            this.tedYzm = new global::DevExpress.XtraEditors.TextEdit();
           
            this.btnOK = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new global::DevExpress.XtraEditors.SimpleButton();
      
            this.cbUserName = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.tedPassword = new global::DevExpress.XtraEditors.TextEdit();
            this.tedRePassword = new global::DevExpress.XtraEditors.TextEdit();
            this.label1 = new Label();
            ((global::System.ComponentModel.ISupportInitialize)(this.DXValidationProvider1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            this.pnTop.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.tedYzm.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciYearMonth)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbUserName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tedPassword.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tedRePassword.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Size = new global::System.Drawing.Size(356, 28);
            // 
            // tedYzm
            // 
            this.tedYzm.Location = new global::System.Drawing.Point(104, 161);
            this.tedYzm.Name = "tedYzm";
            this.tedYzm.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.tedYzm.Properties.Mask.EditMask = "[A-Z]{6}";
            this.tedYzm.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tedYzm.Size = new global::System.Drawing.Size(152, 20);
            this.tedYzm.StyleController = this.layoutControl1;
            this.tedYzm.TabIndex = 3;
            this.tedYzm.Tag = "";
            // 
            // btnGetYzm
            // 
            this.btnGetYzm.Location = new System.Drawing.Point(260, 161);
            this.btnGetYzm.Name = "btnGetYzm";
            this.btnGetYzm.Size = new global::System.Drawing.Size(84, 20);
            this.btnGetYzm.StyleController = this.layoutControl1;
            this.btnGetYzm.TabIndex = 4;
            this.btnGetYzm.Text = "发送";
            this.btnGetYzm.Click += new global::System.EventHandler(this.btnGetYzm_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(108, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(117, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new global::System.Drawing.Point(229, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new global::System.Drawing.Size(115, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
            // 
            // cbUserName
            // 
            this.cbUserName.Location = new global::System.Drawing.Point(104, 16);
            this.cbUserName.Name = "cbUserName";
            this.cbUserName.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUserName.Size = new global::System.Drawing.Size(243, 20);
            this.cbUserName.StyleController = this.layoutControl1;
            this.cbUserName.TabIndex = 7;
            // 
            // tedPassword
            // 
            this.tedPassword.Location = new System.Drawing.Point(104, 63);
            this.tedPassword.Name = "tedPassword";
            this.tedPassword.Properties.MaxLength = 8;
            this.tedPassword.Properties.PasswordChar = '*';
            this.tedPassword.Size = new global::System.Drawing.Size(243, 20);
            this.tedPassword.StyleController = this.layoutControl1;
            this.tedPassword.TabIndex = 8;
            // 
            // tedRePassword
            // 
            this.tedRePassword.Location = new global::System.Drawing.Point(104, 110);
            this.tedRePassword.Name = "tedRePassword";
            this.tedRePassword.Properties.MaxLength = 8;
            this.tedRePassword.Properties.PasswordChar = '*';
            this.tedRePassword.Size = new System.Drawing.Size(243, 20);
            this.tedRePassword.StyleController = this.layoutControl1;
            this.tedRePassword.TabIndex = 9;
            //
            // label1
            //
            this.label1.BackColor = global::System.Drawing.Color.Transparent;
            this.label1.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.label1.Location = new global::System.Drawing.Point(0, 199);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(352, 17);
            this.label1.Text = "密码长度6-8位，密码正确后将清除登录凭证，请重新登录";
            this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmForgetPwd
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new global::System.Drawing.Size(356, 280);
            this.Controls.Add(this.tedRePassword);
            this.Controls.Add(this.tedPassword);
            this.Controls.Add(this.cbUserName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnGetYzm);
            this.Controls.Add(this.tedYzm);
            this.Controls.Add(this.label1);
            this.Name = "frmForgetPwd";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tedYzm, 0);
            this.Controls.SetChildIndex(this.btnGetYzm, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cbUserName, 0);
            this.Controls.SetChildIndex(this.tedPassword, 0);
            this.Controls.SetChildIndex(this.tedRePassword, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.DXValidationProvider1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            this.pnTop.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.tedYzm.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.lciYearMonth)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbUserName.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tedPassword.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tedRePassword.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
