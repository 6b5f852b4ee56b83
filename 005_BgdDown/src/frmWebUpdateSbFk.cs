/*
 * Loads the saved portal settings for whichever port FuncA.GetByAreaType reports, and ties one
 * WebUpdateSbFkHelper to this form. On load, initConfig picks the layout for that port. For JN it
 * fills the login fields from the WebUpdateSbFk ini section when all three values exist.
 * Otherwise, once the user confirms, it creates the helper and subscribes to its Output and
 * EncryptPassEvent events. After that, the captcha picture, the Get button and the Look button all
 * act through that single helper instance, and its Output messages reach the log list through
 * OutPut.
 */
using BgdOperate;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BgdDown {
    /// <summary>
    /// 防窜读取保关单 20-12-1
    /// </summary>
    public class frmWebUpdateSbFk : frmWinBase
    {

        private AreaType AreaType;

        /// <summary>
        /// Created on the first EncryptPassEvent and reused afterwards; being auto-reset, each Set
        /// releases one WaitOne and then resets itself.
        /// </summary>
        private AutoResetEvent encryptDone;
        private WebUpdateSbFkHelper webUpdateSbFkHelper;
        private string encryptPass;
        /// <summary>
        /// The password and key from the most recent EncryptPassEvent, overwritten on every call.
        /// </summary>
        private string _pas;
        private string _key;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.TextEdit txtVerificationCode;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnLookSite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.PictureEdit pictureVerificationCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnLook;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ListBoxControl lbcLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        public frmWebUpdateSbFk()
        {

            InitializeComponent();
        }
        #region 加载
        private void frmWebUpdateSbFk_Load(object sender, EventArgs e) {

            initConfig();
        }
        private void initConfig() {

            // JN shows the whole login layout and hides btnLook, QD hides layoutControl1 and shows
            // btnLook, and any other area keeps the designer defaults.
            AreaType AreaType = FuncA.GetByAreaType();
            if (AreaType == AreaType.JN) {//济南口岸
                this.layoutControl1.Visible = true;
                this.btnLook.Visible = false;
            }
            else if (AreaType == AreaType.QD) {//青岛口岸
                this.layoutControl1.Visible = false;
                this.btnLook.Visible = true;
            }


            //讀取配置
            AreaType = FuncA.GetByAreaType();
            if (AreaType == AreaType.JN) {//济南口岸

                string UserNo = IniFileHelper.ReadString("WebUpdateSbFk", "UserNo", "");
                string SinoName = IniFileHelper.ReadString("WebUpdateSbFk", "SinoName", "");
                string Port = IniFileHelper.ReadString("WebUpdateSbFk", "Port", "");

                // All three values must be non-blank before the fields are filled, with Port going
                // into the URL box and SinoName into the password box; if any one is missing, the
                // helper route below runs instead.
                if ((!string.IsNullOrWhiteSpace(UserNo) && UserNo != "")
                    && (!string.IsNullOrWhiteSpace(SinoName) && SinoName != "")
                    && (!string.IsNullOrWhiteSpace(Port) && Port != "")) {

                    this.txtUserName.Text = UserNo;
                    this.txtPwd.Text = SinoName;
                    this.txtUrl.Text = Port;

                }
                else {
                    // Any answer other than OK returns here, so no helper is created and the login
                    // fields stay empty.
                    if (message.Show(message.msgcontent["WebUpdateSbFk"], message.title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                    } else return;

                    // Swaps btnLookSite out and the log list in before the helper starts posting
                    // messages.
                    this.viewSwitch(false);

                    // Handlers are attached only when a new helper is built, so a repeat call
                    // re-navigates the existing browser to sbWeb rather than subscribing a second
                    // time.
                    if (this.webUpdateSbFkHelper == null) {
                        this.webUpdateSbFkHelper = new WebUpdateSbFkHelper();
                        this.webUpdateSbFkHelper.Output += WebUpdateSbFkHelper_Output;
                        this.webUpdateSbFkHelper.EncryptPassEvent += webUpdateSbFkHelper_EncryptPassEvent;
                    }
                    else {
                        this.webUpdateSbFkHelper.acx.Navigate(this.webUpdateSbFkHelper.sbWeb);
                    }

                }
            }
            else if (AreaType == AreaType.QD) {//青岛口岸

                if (message.Show(message.msgcontent["WebUpdateSbFk"], message.title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                } else return;

                this.viewSwitch(false);

                // Unlike the JN branch, a helper whose acx is null is also replaced, and it gets
                // fresh handlers.
                if (this.webUpdateSbFkHelper == null || this.webUpdateSbFkHelper.acx == null) {
                    this.webUpdateSbFkHelper = new WebUpdateSbFkHelper();
                    this.webUpdateSbFkHelper.Output += WebUpdateSbFkHelper_Output;
                    this.webUpdateSbFkHelper.EncryptPassEvent += webUpdateSbFkHelper_EncryptPassEvent;
                }
                else {
                    this.webUpdateSbFkHelper.acx.Navigate(this.webUpdateSbFkHelper.sbWeb);
                }
            }
        }
        #endregion

        #region 保存配置
        private void saveConfig() {
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEsc_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion

        private void btnLookSite_Click(object sender, EventArgs e)
        {
            this.viewSwitch(false);
        }
        private void pictureVerificationCode_Click(object sender, EventArgs e)
        {
            // Clicks made before initConfig has created a helper do nothing.
            if (this.webUpdateSbFkHelper != null)
            {
                this.webUpdateSbFkHelper.DomainName = this.txtUrl.Text.Trim();
                this.webUpdateSbFkHelper.changeVerification();
                this.pictureVerificationCode.Image = this.webUpdateSbFkHelper.VerificationCode;
            }
        }

        #region
        /// <summary>
        /// Stores pas and key in _pas and _key, runs the form's encryption, which signals encryptDone when
        /// done, then waits on encryptDone and returns the encryptPass it left.
        /// </summary>
        private string webUpdateSbFkHelper_EncryptPassEvent(object sender, string pas, string key)
        {
            if (this.encryptDone == null) this.encryptDone = new AutoResetEvent(false);

            this._pas = pas;
            this._key = key;
            //把表单加密函数回调参数给encryptDone
            this.encryptPress((WebUpdateSbFkHelper)sender);

            //等待函数返回
            encryptDone.WaitOne();

            return this.encryptPass;
        }

        /// <summary>
        /// 表单加密函数：以网站登录页的密钥（未给时从登录页取）加密密码，完成后发出 encryptDone 信号
        /// </summary>
        private void encryptPress(WebUpdateSbFkHelper helper)
        {
            string uuid = "", key = this._key, qm = "";
            bool userNameEncrypt = false;
            if (string.IsNullOrEmpty(key))
                helper.GetLoginAgs(ref uuid, ref key, ref qm, ref userNameEncrypt);
            this.encryptPass = helper.EncryptPass(this._pas, key);
            this.encryptDone.Set();
        }
        #endregion


        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        #region 点击获取
        private void bbiUpdate_Click(object sender, EventArgs e) {

            // Does nothing until initConfig has built the helper. The data file needs a fresh
            // login with the password and captcha.
            if (this.webUpdateSbFkHelper != null) {
                this.webUpdateSbFkHelper.DomainName = this.txtUrl.Text.Trim();
                try {
                    if (this.webUpdateSbFkHelper.login(this.txtUserName.Text.Trim(), this.txtPwd.Text, this.txtVerificationCode.Text.Trim()).StartsWith("-"))
                        throw new ArgumentException("登录失败");
                    this.webUpdateSbFkHelper.getTxt();
                }
                catch (ArgumentException ex) {
                    OutPut(ex.Message);
                }
            }
        }
        #endregion


        #region 事件

        /// <summary>
        /// true shows btnLookSite and hides the log list, and false does the opposite, so exactly
        /// one of the two layout items is visible at a time.
        /// </summary>
        private void viewSwitch(bool flag) {
            if (flag) {
                this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else {
                this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e) {

        }
        #endregion
        #region 委托
        private void WebUpdateSbFkHelper_Output(object sender, WebUpdateSbFkHelper.OutputEventArgs e) {
            // Relays each helper message to the log list.
            OutPut(e.str);
        }
        #endregion


        #region 打印定义

        /// <summary>
        /// 打印定义
        /// </summary>
        /// <param name="str"></param>
        public void OutPut(string str) {
            // After the Add the count is at least 1, so the TopIndex set below is never negative
            // and always scrolls the newest line into view.
            this.lbcLog.Items.Add(str);

            //处理焦点最后一项
            this.lbcLog.TopIndex = this.lbcLog.Items.Count - 1;
        }

        #endregion

        /// <summary>
        /// Shows the browser again on release, undoing the Hide done in MouseDown.
        /// </summary>
        private void btnLook_MouseUp(object sender, MouseEventArgs e) {
            if (this.webUpdateSbFkHelper != null && this.webUpdateSbFkHelper.acx != null) {
                for (int i = 0; i < Application.OpenForms.Count; i++) {
                    this.webUpdateSbFkHelper.acx.Show();
                }
            }
        }

        /// <summary>
        /// Hides the browser window only while btnLook is held down.
        /// </summary>
        private void btnLook_MouseDown(object sender, MouseEventArgs e) {
            if (this.webUpdateSbFkHelper != null && this.webUpdateSbFkHelper.acx != null) {
                for (int i = 0; i < Application.OpenForms.Count; i++) {
                    this.webUpdateSbFkHelper.acx.Hide();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only base.Dispose releases anything
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added to the root group in the order below, and that order sets their order
        /// in the layout; Suspend/ResumeLayout keep the form from laying out again after each
        /// change.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.txtVerificationCode = new DevExpress.XtraEditors.TextEdit();
            this.pictureVerificationCode = new DevExpress.XtraEditors.PictureEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnLookSite = new DevExpress.XtraEditors.SimpleButton();
            this.btnLook = new DevExpress.XtraEditors.SimpleButton();
            this.lbcLog = new DevExpress.XtraEditors.ListBoxControl();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Size = new System.Drawing.Size(484, 461);
            this.layoutControl1.TabIndex = 0;
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            //
            // txtUrl
            //
            this.txtUrl.Name = "txtUrl";
            //
            // txtUserName
            //
            this.txtUserName.Name = "txtUserName";
            //
            // txtPwd
            //
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.PasswordChar = '*';
            //
            // txtVerificationCode
            //
            this.txtVerificationCode.Name = "txtVerificationCode";
            //
            // pictureVerificationCode
            //
            this.pictureVerificationCode.Name = "pictureVerificationCode";
            this.pictureVerificationCode.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureVerificationCode.Size = new System.Drawing.Size(120, 40);
            this.pictureVerificationCode.Click += new System.EventHandler(this.pictureVerificationCode_Click);
            //
            // btnUpdate
            //
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Text = "获取";
            this.btnUpdate.Click += new System.EventHandler(this.bbiUpdate_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnEsc_Click);
            //
            // btnLookSite
            //
            this.btnLookSite.Name = "btnLookSite";
            this.btnLookSite.Text = "查看网站";
            this.btnLookSite.Click += new System.EventHandler(this.btnLookSite_Click);
            //
            // btnLook
            //
            this.btnLook.Name = "btnLook";
            this.btnLook.Text = "查看";
            this.btnLook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLook_MouseDown);
            this.btnLook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLook_MouseUp);
            //
            // lbcLog
            //
            this.lbcLog.Name = "lbcLog";
            //
            // layout items
            //
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem("网址", this.txtUrl);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(464, 30);
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem("用户名", this.txtUserName);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Size = new System.Drawing.Size(464, 30);
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("密码", this.txtPwd);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem3.Size = new System.Drawing.Size(464, 30);
            this.layoutControlItem4 = this.layoutControlGroup1.AddItem("验证码", this.txtVerificationCode);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem4.Size = new System.Drawing.Size(320, 44);
            this.layoutControlItem8 = this.layoutControlGroup1.AddItem("", this.pictureVerificationCode);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(320, 90);
            this.layoutControlItem8.Size = new System.Drawing.Size(144, 44);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem5 = this.layoutControlGroup1.AddItem("", this.btnUpdate);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem5.Size = new System.Drawing.Size(116, 32);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6 = this.layoutControlGroup1.AddItem("", this.btnCancel);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(116, 134);
            this.layoutControlItem6.Size = new System.Drawing.Size(116, 32);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7 = this.layoutControlGroup1.AddItem("", this.btnLookSite);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(232, 134);
            this.layoutControlItem7.Size = new System.Drawing.Size(116, 32);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem9 = this.layoutControlGroup1.AddItem("", this.btnLook);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(348, 134);
            this.layoutControlItem9.Size = new System.Drawing.Size(116, 32);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem10 = this.layoutControlGroup1.AddItem("", this.lbcLog);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem10.Size = new System.Drawing.Size(464, 275);
            this.layoutControlItem10.TextVisible = false;
            //
            // frmWebUpdateSbFk
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmWebUpdateSbFk";
            this.Text = "防窜读取报关单";
            this.Load += new System.EventHandler(this.frmWebUpdateSbFk_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
