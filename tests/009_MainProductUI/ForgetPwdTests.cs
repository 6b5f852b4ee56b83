/*
 * Drives the password-reset form through Dialogs against the shared ValbeRexServer fixture, which
 * issues the codes the tests type and holds the account record they check afterwards. Open gives
 * the form one selectable user, and each test then presses buttons by handler name and compares
 * the exact message texts shown. The class outside the collection checks the text shown when
 * nothing answers.
 */
using System.Windows.Forms;
using MainProduct.Common;
using MainProduct.UI;
using Tests.ValbeRexAPI;
using Xunit;

namespace Tests.MainProductUI
{
    /// <summary>009's password reset (frmForgetPwd) against stubs/ValbeRexServer.</summary>
    [Collection("ValbeRexServer")]
    public class ForgetPwdTests
    {
        readonly ValbeRexServerFixture server;

        public ForgetPwdTests(ValbeRexServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Fills the user combo box itself with one InfoHelper whose code and name are both
        /// userCode, and selects it, so the handlers act on that user without any list being
        /// loaded.
        /// </summary>
        internal static frmForgetPwd Open(string userCode)
        {
            var form = new frmForgetPwd();
            var users = Reflect.Field<ComboBox>(form, "cbUserName");
            users.Items.Add(new InfoHelper { UserCode = userCode, UserName = userCode });
            users.SelectedIndex = 0;
            return form;
        }

        [Fact]
        public void AResetWithTheCodeTheServerSentSucceeds()
        {
            using (var form = Open("1002"))
            {
                Assert.Equal(new[] { "发送成功！" }, Dialogs.Press(form, "btnGetYzm_Click"));
                Dialogs.Type(form, "tedPassword", "pwd1234");
                Dialogs.Type(form, "tedRePassword", "pwd1234");
                // The code is the one the fixture recorded for 1002's reset request, which the
                // first Press made.
                Dialogs.Type(form, "tedYzm", server.Code("1002", "reset"));
                Assert.Equal(new[] { "更新成功" }, Dialogs.Press(form, "btnOK_Click"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Read after the form is disposed, so the new password is checked in the fixture's
            // account record, not in the form.
            Assert.Equal("pwd1234", (string)server.Account("1002")["password"]);
        }

        [Fact]
        public void AWrongCodeShowsTheServersTextAndKeepsTheDialogOpen()
        {
            using (var form = Open("1002"))
            {
                Dialogs.Press(form, "btnGetYzm_Click");
                Dialogs.Type(form, "tedPassword", "pwd5678");
                Dialogs.Type(form, "tedRePassword", "pwd5678");
                Dialogs.Type(form, "tedYzm", "WRONGX");
                Assert.Equal(new[] { "验证码错误" }, Dialogs.Press(form, "btnOK_Click"));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.NotEqual("pwd5678", (string)server.Account("1002")["password"]);
        }

        [Fact]
        public void AnAccountTheServerDoesNotKnowGetsItsText()
        {
            using (var form = Open("9999"))
                Assert.Equal(new[] { "用户不存在" }, Dialogs.Press(form, "btnGetYzm_Click"));
        }
    }

    public class ForgetPwdWithoutServerTests
    {
        [Fact]
        public void WithoutAReplyTheDialogReportsANetworkError()
        {
            // This class is outside the ValbeRexServer collection and takes no fixture; the check
            // makes sure nothing is listening, so the text asserted is the one shown for a missing
            // reply.
            Assert.False(ValbeRexServerFixture.Listening());
            using (var form = ForgetPwdTests.Open("1002"))
                Assert.Equal(new[] { "网络异常，请重新操作" }, Dialogs.Press(form, "btnGetYzm_Click"));
        }
    }
}
