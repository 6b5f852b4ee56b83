/*
 * Implements a modal dialog that changes an account's login identity to a new phone number or
 * email, depending on Model.WriteWay. Each service call is passed to ExecResult with a wait
 * caption, and the Result it returns decides whether the flow continues. The two "get code"
 * handlers check the typed address or number, ask for a picture captcha through frmYzmDialog, then
 * request an email or SMS code. btnOK_Click then rechecks the format, requires both codes, has the
 * service check them, writes the values into Model and saves it. Model must be set before the form
 * loads, because the Load handler reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ValbeRex.Common;
using ValbeRex.API;
using DevExpress.XtraEditors.DXErrorProvider;
using ValbeRex;
using MainProduct.Business;
using MainProduct.FormCommon;
using MainProduct.Model;
namespace MainProduct.UI
{
    public partial class frmUpdatePhoneByEmail : frmEditBase
    {
        /// <summary>
        /// Only builds the controls; the caller assigns Model after this and before showing the
        /// form.
        /// </summary>
        public frmUpdatePhoneByEmail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The button is disabled before the format check and re-enabled when the check or the
        /// send fails, or when the captcha dialog is not confirmed.
        /// </summary>
        private void btnGetEmailValidCode_Click(object sender, EventArgs e)
        {
            btnGetEmailValidCode.Enabled = false;
            Result<string> result = ExecResult(() =>
            {
                return VatService.EmailFormatCheck(txtEmail.Text);
            }, "加载中...");
            if (!result.Successful)
            {
                btnGetEmailValidCode.Enabled = true;
                ValbeRexMessageBox.Show(result.ErrorMsg, ValbeRexMessageBoxIcon.Hand);
                return;
            }
            // The captcha's guid and answer go into GetEmailValidCode, so a code is requested only
            // after the dialog returns OK.
            frmYzmDialog dlg = new frmYzmDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                Result<string> ret = ExecResult(() =>
                {
                    return this.LoginService.GetEmailValidCode(txtEmail.Text, dlg.YzmGuid, dlg.YzmAnswer);
                }, "加载中..."
                   );
                if (ret.Successful)
                {
                    this.tclLog.RecordLog(ret.Result);
                    // Keeps the send result's Tag as the captcha guid; if Tag is not a string,
                    // this becomes null.
                    yzmGuid = ret.Tag as string;
                    TipDialog tipDialog = new TipDialog();
                    tipDialog.Show("验证码已发送，请注意查收！");
                }
                else
                {
                    btnGetEmailValidCode.Enabled = true;
                    TipDialog tipDialog = new TipDialog();
                    tipDialog.Show(ret.ErrorMsg, ValbeRexMessageBoxIcon.Hand);
                }
            }
            else
            {
                btnGetEmailValidCode.Enabled = true;
            }
            dlg.Dispose();
        }
        /// <summary>
        /// Unlike the email button, this one is disabled only after the contact check passes, so a
        /// failed check leaves it clickable.
        /// </summary>
        private void btnGetSMSValidCode_Click(object sender, EventArgs e)
        {
            Result<string> contactResult = ExecResult(() =>
            {
                // The "1" argument is passed as is, here and in the other MobileEmailContact and
                // MobileEmailValidate calls.
                return VatService.MobileEmailContact(txtEmail.Text, "1", txtPhone.Text);
            }, "加载中...");
            if (!contactResult.Successful)
            {
                // Whatever the service reported, any failure of this check is shown as the fixed
                // phone-number message.
                contactResult.ErrorMsg = "请输入正确的手机号码！";
                ValbeRexMessageBox.Show(contactResult.ErrorMsg, ValbeRexMessageBoxIcon.Hand);
                return;
            }
            btnGetSMSValidCode.Enabled = false;
            frmYzmDialog dlg = new frmYzmDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                Result<string> result = ExecResult(() =>
                {
                    return this.LoginService.GetSMSValidCode(txtPhone.Text, dlg.YzmGuid, dlg.YzmAnswer);
                }, "发送验证码中..."
               );
                if (result.Successful)
                {
                    // Same captcha-guid handling as the email flow.
                    yzmGuid = result.Tag as string;
                    TipDialog tipDialog = new TipDialog();
                    tipDialog.Show(result.Result);
                    this.tclLog.RecordLog(result.Result);
                }
                else
                {
                    btnGetSMSValidCode.Enabled = true;
                    TipDialog tipDialog = new TipDialog();
                    tipDialog.Show(result.ErrorMsg, ValbeRexMessageBoxIcon.Hand);
                }
            }
            else
            {
                btnGetSMSValidCode.Enabled = true;
            }
            dlg.Dispose();
        }
        /// <summary>
        /// Carries the account being edited: WriteWay picks the mode, the TxtyNoticeNsr texts label
        /// the layout items, and the new values are written back here before saving.
        /// </summary>
        public Company Model { get; set; }
        /// <summary>
        /// Set from the Tag of each successful send; the email and SMS sends overwrite the same
        /// field.
        /// </summary>
        private string yzmGuid;

        /// <summary>
        /// Steps run in a fixed order: a format check for the chosen mode, non-empty fields, the
        /// form's error provider, a server check of both codes, and only then the save. Any failing
        /// step shows a message and returns without touching Model.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Stays empty if WriteWay matches neither mode string, and that empty value is then
            // stored in TxtyUserName.
            string userName = "";
            if (this.Model.WriteWay.Equals("手机号码修改"))
            {
                userName = this.txtPhone.Text.Trim();
                Result<string> contactResult = ExecResult(() =>
                {
                    return VatService.MobileEmailContact(txtEmail.Text, "1", txtPhone.Text);
                }, "加载中...");
                if (!contactResult.Successful)
                {
                    contactResult.ErrorMsg = "请输入正确的手机号码！";
                    ValbeRexMessageBox.Show(contactResult.ErrorMsg, ValbeRexMessageBoxIcon.Hand);
                    return;
                }
            }
            if (this.Model.WriteWay.Equals("邮箱修改"))
            {
                userName = this.txtEmail.Text.Trim();
                Result<string> result = ExecResult(() =>
                {
                    return VatService.EmailFormatCheck(txtEmail.Text.Trim());
                }, "正在处理...");
                if (!result.Successful)
                {
                    ValbeRexMessageBox.Show(result.ErrorMsg, ValbeRexMessageBoxIcon.Hand);
                    return;
                }
            }
            // Both email and SMS codes are required in either mode, not only the one matching
            // WriteWay.
            if (txtEmail.Text.ToString() == "" || txtEmailValidCode.Text.ToString() == "")
            {
                ValbeRexMessageBox.Show("邮箱和邮箱验证码都不能为空!", ValbeRexMessageBoxIcon.Hand);
                return;
            }
            if (txtPhone.Text.ToString() == "" || txtSMSValidCode.Text.ToString() == "")
            {
                ValbeRexMessageBox.Show("手机号码和手机验证码都不能为空!", ValbeRexMessageBoxIcon.Hand);
                txtPhone.Focus();
                return;
            }

            // Runs validation before dxErrorProvider1.HasErrors is read, so errors set by
            // validating handlers are counted.
            this.Validate();
            if (this.dxErrorProvider1.HasErrors)
            {
                ValbeRexMessageBox.ShowWarning("请检查界面上的信息！");
                return;
            }
            Result<string> validateResult = ExecResult(() =>
            {
                return VatService.MobileEmailValidate(txtEmail.Text, "1", txtPhone.Text, txtEmailValidCode.Text, txtSMSValidCode.Text);
            }, "正在处理...");
            if (!validateResult.Successful)
            {
                // Any failure here shows the same fixed code-error message, not the service's
                // ErrorMsg.
                ValbeRexMessageBox.Show("验证码错误!", ValbeRexMessageBoxIcon.Hand);
                return;
            }
            // Set before the save call, so Model holds the new user name even if the save fails.
            this.Model.TxtyUserName = userName;
            Result<string> ret = ExecResult(() =>
            {
                this.Model.Email = this.txtEmail.Text.Trim();
                this.Model.Phone = this.txtPhone.Text.Trim();
                this.Model.EmailValidCode = this.txtEmailValidCode.Text.Trim();
                this.Model.SMSValidCode = this.txtSMSValidCode.Text.Trim();
                // UpdateCompanyIdentify runs only when login.Model exists and CANLOGINED is "1".
                // UpdateCompanyNameInfo then runs in every case, and only its Result decides
                // success.
                if (login.Model != null && login.Model.CANLOGINED == "1")
                {
                    this.login.UpdateCompanyIdentify(Model);
                }

                return VatService.UpdateCompanyNameInfo(this.Model);
            }, "正在处理...");
            if (!ret.Successful)
            {
                ValbeRexMessageBox.Show(ret.ErrorMsg, ValbeRexMessageBoxIcon.Hand);
                return;
            }
            else
            {
                ValbeRexMessageBox.Show("修改成功!", ValbeRexMessageBoxIcon.Information);
                // Setting DialogResult closes the modal dialog, and the caller can read the
                // updated Model.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Sends nothing; it only shows a notice.
        /// </summary>
        private void btnEmailMistake_Click(object sender, EventArgs e)
        {
            TipDialog tipDialog = new TipDialog();
            tipDialog.Show("验证码已发送至原注册邮箱及手机，请注意查收!");
        }

        /// <summary>
        /// Copies the four TxtyNoticeNsr texts, each followed by a full-width colon, into the
        /// captions of the layout items that host lbltxtyNsr02, txtEmailValidCode, lbltxtyNsr03Code
        /// and txtSMSValidCode.
        /// </summary>
        private void frmUpdatePhoneByEmail_Load(object sender, EventArgs e)
        {

            layoutControlItem2.Text = this.Model.TxtyNoticeNsr01 + "：";
            layoutControlItem4.Text = this.Model.TxtyNoticeNsr02 + "：";
            layoutControlItem16.Text = this.Model.TxtyNoticeNsr03 + "：";
            layoutControlItem18.Text = this.Model.TxtyNoticeNsr04 + "：";
        }

        /// <summary>
        /// Closes the dialog without saving; Model is left as it was.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Disposes the designer's component container, which owns dxErrorProvider1, before the
        /// base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainProduct.UI.frmUpdatePhoneByEmail));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmailMistake = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetSMSValidCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetEmailValidCode = new DevExpress.XtraEditors.SimpleButton();
            this.lbltxtyNsr02 = new System.Windows.Forms.Label();
            this.txtEmailValidCode = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtyNsr03Code = new System.Windows.Forms.Label();
            this.txtSMSValidCode = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtyNsr01 = new System.Windows.Forms.Label();
            this.lbtxtyNsr04 = new System.Windows.Forms.Label();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.notePad1 = new MainProduct.FormCommon.NotePad();
            this.softKeyboard1 = new MainProduct.FormCommon.SoftKeyboard();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailValidCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSValidCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.btnEmailMistake);
            this.layoutControl1.Controls.Add(this.btnGetSMSValidCode);
            this.layoutControl1.Controls.Add(this.btnGetEmailValidCode);
            this.layoutControl1.Controls.Add(this.lbltxtyNsr02);
            this.layoutControl1.Controls.Add(this.txtEmailValidCode);
            this.layoutControl1.Controls.Add(this.lbltxtyNsr03Code);
            this.layoutControl1.Controls.Add(this.txtSMSValidCode);
            this.layoutControl1.Controls.Add(this.lbltxtyNsr01);
            this.layoutControl1.Controls.Add(this.lbtxtyNsr04);
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Controls.Add(this.txtPhone);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1135, 208, 650, 398);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Appearance.Font")));
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.SetIconAlignment(this.txtSMSValidCode, ((DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment)((DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment.MiddleRight | DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment.TopRight))));
            this.dxErrorProvider1.SetIconAlignment(this.txtEmailValidCode, ((DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment)((DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment.MiddleRight | DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment.TopRight))));
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnOK.Appearance.Font")));
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnEmailMistake
            // 
            resources.ApplyResources(this.btnEmailMistake, "btnEmailMistake");
            this.btnEmailMistake.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnEmailMistake.Appearance.Font")));
            this.btnEmailMistake.Margin = new System.Windows.Forms.Padding(4);
            this.btnEmailMistake.Name = "btnEmailMistake";
            this.btnEmailMistake.StyleController = this.layoutControl1;
            this.btnEmailMistake.Click += new System.EventHandler(this.btnEmailMistake_Click);
            // 
            // btnGetSMSValidCode
            // 
            this.btnGetSMSValidCode.Font = ((System.Drawing.Font)(resources.GetObject("btnGetSMSValidCode.Font")));
            this.btnGetSMSValidCode.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.btnGetSMSValidCode, "btnGetSMSValidCode");
            this.btnGetSMSValidCode.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetSMSValidCode.Name = "btnGetSMSValidCode";
            this.btnGetSMSValidCode.StyleController = this.layoutControl1;
            this.btnGetSMSValidCode.Click += new System.EventHandler(this.btnGetSMSValidCode_Click);
            // 
            // btnGetEmailValidCode
            // 
            resources.ApplyResources(this.btnGetEmailValidCode, "btnGetEmailValidCode");
            this.btnGetEmailValidCode.Font = ((System.Drawing.Font)(resources.GetObject("btnGetEmailValidCode.Font")));
            this.btnGetEmailValidCode.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetEmailValidCode.Name = "btnGetEmailValidCode";
            this.btnGetEmailValidCode.StyleController = this.layoutControl1;
            this.btnGetEmailValidCode.Click += new System.EventHandler(this.btnGetEmailValidCode_Click);
            // 
            // lbltxtyNsr02
            // 
            resources.ApplyResources(this.lbltxtyNsr02, "lbltxtyNsr02");
            this.lbltxtyNsr02.Font = ((System.Drawing.Font)(resources.GetObject("lbltxtyNsr02.Font")));
            this.lbltxtyNsr02.ForeColor = System.Drawing.Color.Red;
            this.lbltxtyNsr02.Name = "lbltxtyNsr02";
            // 
            // txtEmailValidCode
            // 
            resources.ApplyResources(this.txtEmailValidCode, "txtEmailValidCode");
            this.txtEmailValidCode.Font = ((System.Drawing.Font)(resources.GetObject("txtEmailValidCode.Font")));
            this.txtEmailValidCode.Name = "txtEmailValidCode";
            this.softKeyboard1.SetSoftKeyboardCaption(this.txtEmailValidCode, resources.GetString("txtEmailValidCode.SoftKeyboardCaption"));
            this.softKeyboard1.SetSoftKeyboardProperties(this.txtEmailValidCode, resources.GetString("txtEmailValidCode.SoftKeyboardProperties"));
            this.txtEmailValidCode.StyleController = this.layoutControl1;
            this.notePad1.SetTipContent(this.txtEmailValidCode, resources.GetString("txtEmailValidCode.TipContent"));
            this.notePad1.SetTipTitle(this.txtEmailValidCode, resources.GetString("txtEmailValidCode.TipTitle"));
            // 
            // lbltxtyNsr03Code
            // 
            this.lbltxtyNsr03Code.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbltxtyNsr03Code, "lbltxtyNsr03Code");
            this.lbltxtyNsr03Code.Font = ((System.Drawing.Font)(resources.GetObject("lbltxtyNsr03Code.Font")));
            this.lbltxtyNsr03Code.ForeColor = System.Drawing.Color.Red;
            this.lbltxtyNsr03Code.Name = "lbltxtyNsr03Code";
            // 
            // txtSMSValidCode
            // 
            resources.ApplyResources(this.txtSMSValidCode, "txtSMSValidCode");
            this.txtSMSValidCode.Font = ((System.Drawing.Font)(resources.GetObject("txtSMSValidCode.Font")));
            this.txtSMSValidCode.Name = "txtSMSValidCode";
            this.softKeyboard1.SetSoftKeyboardCaption(this.txtSMSValidCode, resources.GetString("txtSMSValidCode.SoftKeyboardCaption"));
            this.softKeyboard1.SetSoftKeyboardProperties(this.txtSMSValidCode, resources.GetString("txtSMSValidCode.SoftKeyboardProperties"));
            this.txtSMSValidCode.StyleController = this.layoutControl1;
            this.notePad1.SetTipContent(this.txtSMSValidCode, resources.GetString("txtSMSValidCode.TipContent"));
            this.notePad1.SetTipTitle(this.txtSMSValidCode, resources.GetString("txtSMSValidCode.TipTitle"));
            // 
            // lbltxtyNsr01
            // 
            resources.ApplyResources(this.lbltxtyNsr01, "lbltxtyNsr01");
            this.lbltxtyNsr01.Font = ((System.Drawing.Font)(resources.GetObject("lbltxtyNsr01.Font")));
            this.lbltxtyNsr01.ForeColor = System.Drawing.Color.Red;
            this.lbltxtyNsr01.Name = "lbltxtyNsr01";
            // 
            // lbtxtyNsr04
            // 
            resources.ApplyResources(this.lbtxtyNsr04, "lbtxtyNsr04");
            this.lbtxtyNsr04.BackColor = System.Drawing.Color.Transparent;
            this.lbtxtyNsr04.Font = ((System.Drawing.Font)(resources.GetObject("lbtxtyNsr04.Font")));
            this.lbtxtyNsr04.ForeColor = System.Drawing.Color.Red;
            this.lbtxtyNsr04.Name = "lbtxtyNsr04";
            // 
            // txtEmail
            // 
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Font = ((System.Drawing.Font)(resources.GetObject("txtEmail.Font")));
            this.txtEmail.Name = "txtEmail";
            this.softKeyboard1.SetSoftKeyboardCaption(this.txtEmail, resources.GetString("txtEmail.SoftKeyboardCaption"));
            this.softKeyboard1.SetSoftKeyboardProperties(this.txtEmail, resources.GetString("txtEmail.SoftKeyboardProperties"));
            this.txtEmail.StyleController = this.layoutControl1;
            this.notePad1.SetTipContent(this.txtEmail, resources.GetString("txtEmail.TipContent"));
            this.notePad1.SetTipTitle(this.txtEmail, resources.GetString("txtEmail.TipTitle"));
            // 
            // txtPhone
            // 
            resources.ApplyResources(this.txtPhone, "txtPhone");
            this.txtPhone.Font = ((System.Drawing.Font)(resources.GetObject("txtPhone.Font")));
            this.txtPhone.Name = "txtPhone";
            this.softKeyboard1.SetSoftKeyboardCaption(this.txtPhone, resources.GetString("txtPhone.SoftKeyboardCaption"));
            this.softKeyboard1.SetSoftKeyboardProperties(this.txtPhone, resources.GetString("txtPhone.SoftKeyboardProperties"));
            this.txtPhone.StyleController = this.layoutControl1;
            this.notePad1.SetTipContent(this.txtPhone, resources.GetString("txtPhone.TipContent"));
            this.notePad1.SetTipTitle(this.txtPhone, resources.GetString("txtPhone.TipTitle"));
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem3,
            this.emptySpaceItem8,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.emptySpaceItem12});
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlGroup1.Size = new System.Drawing.Size(934, 731);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbltxtyNsr02;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(348, 59);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(200, 18);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtEmailValidCode;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(522, 59);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 25, 0, 0);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(493, 31);
            // 
            // emptySpaceItem3
            // 
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(348, 42);
            this.emptySpaceItem3.Name = "emptySpaceItem1";
            this.emptySpaceItem3.Size = new System.Drawing.Size(574, 12);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            resources.ApplyResources(this.emptySpaceItem8, "emptySpaceItem8");
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 42);
            this.emptySpaceItem8.Name = "emptySpaceItem5";
            this.emptySpaceItem8.Size = new System.Drawing.Size(922, 12);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextLocation = DevExpress.Utils.Locations.Default;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem8.TextVisible = true;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lbltxtyNsr03Code;
            this.layoutControlItem16.Location = new System.Drawing.Point(711, 113);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(167, 41);
            this.layoutControlItem16.Name = "layoutControlItem6";
            this.layoutControlItem16.Size = new System.Drawing.Size(211, 59);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 25, 0, 0);
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(130, 31);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtSMSValidCode;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 292);
            this.layoutControlItem18.Name = "layoutControlItem8";
            this.layoutControlItem18.Size = new System.Drawing.Size(711, 59);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 25, 0, 0);
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(682, 31);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem12, "emptySpaceItem12");
            this.emptySpaceItem12.Location = new System.Drawing.Point(381, 113);
            this.emptySpaceItem12.Name = "emptySpaceItem6";
            this.emptySpaceItem12.Size = new System.Drawing.Size(541, 283);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmUpdatePhoneByEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.DxCaption = "登录账号修改";
            this.Name = "frmUpdatePhoneByEmail";
            this.Load += new System.EventHandler(this.frmUpdatePhoneByEmail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailValidCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSValidCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private FormCommon.NotePad notePad1;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Holds the errors that btnOK_Click checks through HasErrors after Validate.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtSMSValidCode;
        private FormCommon.SoftKeyboard softKeyboard1;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        /// <summary>
        /// Enabled and disabled by btnGetEmailValidCode_Click around the format check and the send.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnGetEmailValidCode;
        private DevExpress.XtraEditors.TextEdit txtEmailValidCode;
        /// <summary>
        /// Enabled and disabled by btnGetSMSValidCode_Click; it is disabled only after the contact
        /// check passes.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnGetSMSValidCode;
        private DevExpress.XtraEditors.SimpleButton btnEmailMistake;
        private System.Windows.Forms.Label lbltxtyNsr01;
        private System.Windows.Forms.Label lbltxtyNsr02;
        private System.Windows.Forms.Label lbltxtyNsr03Code;
        private System.Windows.Forms.Label lbtxtyNsr04;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
    }
}
