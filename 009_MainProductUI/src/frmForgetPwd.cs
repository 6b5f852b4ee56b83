/*
 * Drives a password-reset dialog: one handler asks the server to send a verification code for the
 * chosen account, and the OK handler submits the new password along with that code. Both handlers
 * read the account's UserCode from the selected combo item by reflection, and both stop early for
 * one fixed code, closing the dialog with Cancel. Server replies are read the same way in both: a
 * null Message and XMLDATA means no reply, retCode "-1" shows XMLDATA as the error text, "500"
 * means no permission, and "0" means success.
 */
using System;
using System.Windows.Forms;
using MainProduct.FormCommon;
using MainProduct.Model;
using ValbeRex.Common;
using ValbeRex.API;
using MainProduct.Common;
 
using MainProduct.Business;

namespace MainProduct.UI
{
    public partial class frmForgetPwd : frmEditBase
    {
        public frmForgetPwd()
        {
            InitializeComponent();

        }

        private void btnGetYzm_Click(object sender, EventArgs e)
        {
            // Only the account combo is validated here, so a code can be requested before any
            // password is typed.
            if (DXValidationProvider1.Validate(cbUserName) == false)
            {
                return;
            }

            // UserCode is round-tripped through Tools.StringToInt and Tools.IntToStringAMOUNT and
            // compared with a fixed string; a match closes the dialog with Cancel before any
            // server call.
            if (Tools.IntToStringAMOUNT(Tools.StringToInt(((InfoHelper)cbUserName.SelectedItem).GetType().GetProperty("UserCode").GetValue((InfoHelper)cbUserName.SelectedItem, null).ToString())) == "1471536873")
            {
                FlyMessageBox.ShowMessage(this, "系统管理员不需要验证，正常使用", 3);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The loading overlay covers the blocking call and is hidden again before the reply is
            // inspected.
            loading.Instance.Show();
            // The raw UserCode string is sent as the payload of request "1003".
            Result<string> result = InvokeAPIHelper.Execute<string>(Safe.Safe.baseHttpUrl, "1.1.1","1003",((InfoHelper)cbUserName.SelectedItem).GetType().GetProperty("UserCode").GetValue((InfoHelper)cbUserName.SelectedItem, null).ToString());
            loading.Instance.Hide();
            // Both parts being null means the call got no reply; this check must come before the
            // retCode reads, which dereference Message.
            if (result.Message == null && result.XMLDATA == null)
            {
                FlyMessageBox.ShowMessage(this, "网络异常，请重新操作", 3);
                return;
            }
            if (result.Message.retCode == "-1")
            {
                FlyMessageBox.ShowMessage(this, result.XMLDATA, 3);
                return;
            }

            if (result.Message.retCode == "500")
            {
                FlyMessageBox.ShowMessage(this, "没有权限", 3);
                return;
            } 
            
            if (result.Message.retCode == "0")
            {
                // Success only shows a notice, so the dialog stays open for entering the code and
                // passwords.
                FlyMessageBox.ShowMessage(this, "发送成功！", 2);
                return;
            }
        }
     
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Unlike the send button, this validates every validated editor on the form.
            if (DXValidationProvider1.Validate() == false)
            {
                return;
            }

            if (Tools.IntToStringAMOUNT(Tools.StringToInt(((InfoHelper)cbUserName.SelectedItem).GetType().GetProperty("UserCode").GetValue((InfoHelper)cbUserName.SelectedItem, null).ToString())) == "1471536873")
            {
                FlyMessageBox.ShowMessage(this, "系统管理员不需要验证，正常使用", 3);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            

            // The request header comes from InitRequestHeadAndLogOn for UpdateUser, and the block
            // below fills in its HEADUpdateUser body.
            UserRequest request = Safe.Safe.InitRequestHeadAndLogOn<UserRequest>(Apipath.UpdateUser, "1.1.1");
            {
                MainProduct.API.UserRequest.HEADUpdateUser ins = new MainProduct.API.UserRequest.HEADUpdateUser();
                ins.OLD_PASSWORD = tedPassword.Text;
                ins.NEW_PASSWORD_1 = tedPassword.Text;
                ins.NEW_PASSWORD_2 = tedRePassword.Text; 
                ins.USER_NAME = tedYzm.Text;
                // Here UserCode goes through Tools.StringToInt, unlike the raw string sent with
                // the code request.
                ins.USER_CODE = Tools.StringToInt(((InfoHelper)cbUserName.SelectedItem).GetType().GetProperty("UserCode").GetValue((InfoHelper)cbUserName.SelectedItem, null).ToString());
                ins.PASSWORD_TYPE = "0";
                request.HEADUpdateUser = ins;
            }
            loading.Instance.Show();
            Result<string> result = InvokeAPIHelper.InvokeApi<UserRequest, string>(Safe.Safe.baseHttpUrl, request);
            loading.Instance.Hide();
            if (result.Message == null && result.XMLDATA == null)
            {
                FlyMessageBox.ShowMessage(this, "网络异常，请重新登录", 3);
                return;
            }
            if (result.Message.retCode == "-1")
            {
                FlyMessageBox.ShowMessage(this, result.XMLDATA, 3);
                return;
            }
            if (result.Message.retCode == "500")
            {
                FlyMessageBox.ShowMessage(this, "没有权限", 3);
                return;
            }
            if (result.Message.retCode == "0")
            {
                FlyMessageBox.ShowMessage(this, "更新成功", 2);
                // Setting DialogResult to OK closes the modal dialog and reports success to the
                // caller.
                this.DialogResult = DialogResult.OK;
                return;
            }
            else
            {
                // For any other retCode, the server's retMsg is shown and the dialog stays open.
                FlyMessageBox.ShowMessage(this, result.Message.retMsg, 3);
                return;
            }
        }
    }
}
