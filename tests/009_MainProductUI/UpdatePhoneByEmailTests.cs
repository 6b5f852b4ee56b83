/*
 * Exercises the login-account change form as company 1001, with the fixture issuing the email and
 * SMS codes and holding the account the tests inspect. Because xUnit builds a new instance for
 * each test, the constructor logs in again every time and puts the reply data into
 * Global.LoginResult, whose enterprise phone a successful change is expected to update. Open sets
 * the mode through the Company model's WriteWay and types the email and phone. Each test then
 * presses handlers by name and compares the messages shown.
 */
using System.Windows.Forms;
using MainProduct.Model;
using MainProduct.UI;
using Tests.ValbeRexAPI;
using ValbeRex.API;
using Xunit;

namespace Tests.MainProductUI
{
    /// <summary>009's login-account change (frmUpdatePhoneByEmail) for company 1001 logged in at stubs/ValbeRexServer.</summary>
    [Collection("ValbeRexServer")]
    public class UpdatePhoneByEmailTests
    {
        readonly ValbeRexServerFixture server;

        public UpdatePhoneByEmailTests(ValbeRexServerFixture server)
        {
            this.server = server;
            Global.LoginResult = new MainProductAPI().Login<LoginResult>("1001", "123456", "").Data;
        }

        static frmUpdatePhoneByEmail Open(string writeWay, string email, string phone)
        {
            // WriteWay picks which checks apply: the phone-change value in most tests, the
            // email-change value in InEmailModeAMalformedAddressIsRefused.
            var form = new frmUpdatePhoneByEmail { Model = new Company { WriteWay = writeWay } };
            Dialogs.Type(form, "txtEmail", email);
            Dialogs.Type(form, "txtPhone", phone);
            return form;
        }

        [Fact]
        public void ThePhoneChangesWithTheCodesTheServerSent()
        {
            using (var form = Open("手机号码修改", "new@example.com", "13922223333"))
            {
                // Requests both codes so the fixture has codes for 1001 to hand back below; any
                // picture check on the way is answered by Dialogs.Press, and these messages are
                // not checked.
                Dialogs.Press(form, "btnGetEmailValidCode_Click");
                Dialogs.Press(form, "btnGetSMSValidCode_Click");
                Dialogs.Type(form, "txtEmailValidCode", server.Code("1001", "email"));
                Dialogs.Type(form, "txtSMSValidCode", server.Code("1001", "sms"));
                Assert.Equal(new[] { "修改成功!" }, Dialogs.Press(form, "btnOK_Click"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The model, the fixture's account and the login reply all carry the new number
                // afterwards, and the account also stores the new email.
                Assert.Equal("13922223333", form.Model.TxtyUserName);
            }
            Assert.Equal("13922223333", (string)server.Account("1001")["tel"]);
            Assert.Equal("new@example.com", (string)server.Account("1001")["email"]);
            Assert.Equal("13922223333", Global.LoginResult.enterpriseInfo.Tel);
        }

        /// <summary>
        /// Each row leaves one code empty and expects the message for that side, with the dialog
        /// left open.
        /// </summary>
        [Theory]
        [InlineData("", "ABCDEF", "邮箱和邮箱验证码都不能为空!")]
        [InlineData("ABCDEF", "", "手机号码和手机验证码都不能为空!")]
        public void AnEmptyCodeGetsTheDialogsMessage(string emailCode, string smsCode, string message)
        {
            using (var form = Open("手机号码修改", "new@example.com", "13922223333"))
            {
                Dialogs.Type(form, "txtEmailValidCode", emailCode);
                Dialogs.Type(form, "txtSMSValidCode", smsCode);
                Assert.Equal(new[] { message }, Dialogs.Press(form, "btnOK_Click"));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        /// <summary>
        /// No code is requested and the typed ones are made up; the phone differs from the one the
        /// success test writes, so the final check fails only if this attempt itself went through.
        /// </summary>
        [Fact]
        public void CodesTheServerDidNotSendAreRefused()
        {
            using (var form = Open("手机号码修改", "new@example.com", "13944445555"))
            {
                Dialogs.Type(form, "txtEmailValidCode", "AAAAAA");
                Dialogs.Type(form, "txtSMSValidCode", "BBBBBB");
                Assert.Equal(new[] { "验证码错误!" }, Dialogs.Press(form, "btnOK_Click"));
            }
            Assert.NotEqual("13944445555", (string)server.Account("1001")["tel"]);
        }

        /// <summary>
        /// Cancelling the picture check must leave both code buttons enabled.
        /// </summary>
        [Fact]
        public void ACancelledPictureCheckLeavesTheCodeButtonsOn()
        {
            using (var form = Open("手机号码修改", "new@example.com", "13922223333"))
            {
                Dialogs.Press(form, "btnGetEmailValidCode_Click", cancelCaptcha: true);
                Dialogs.Press(form, "btnGetSMSValidCode_Click", cancelCaptcha: true);
                Assert.True(Reflect.Field<Control>(form, "btnGetEmailValidCode").Enabled);
                Assert.True(Reflect.Field<Control>(form, "btnGetSMSValidCode").Enabled);
            }
        }

        [Fact]
        public void AWrongPhoneNumberIsRefusedBeforeAnyCodeIsAsked()
        {
            // A four-digit phone is refused with the same text by the SMS button and by OK.
            using (var form = Open("手机号码修改", "new@example.com", "1234"))
            {
                Assert.Equal(new[] { "请输入正确的手机号码！" }, Dialogs.Press(form, "btnGetSMSValidCode_Click"));
                Assert.Equal(new[] { "请输入正确的手机号码！" }, Dialogs.Press(form, "btnOK_Click"));
            }
        }

        [Fact]
        public void InEmailModeAMalformedAddressIsRefused()
        {
            using (var form = Open("邮箱修改", "not-an-address", "13922223333"))
                Assert.Equal(new[] { "请输入正确的邮箱地址！" }, Dialogs.Press(form, "btnOK_Click"));
        }
    }
}
