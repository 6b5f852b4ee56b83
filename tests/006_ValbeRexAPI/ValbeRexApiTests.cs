/*
 * Exercises the platform client against a server process that the "ValbeRexServer" collection
 * fixture starts and shares among these tests. The tests cover a login, a refusal, a phone change
 * confirmed by codes, a numbered request and a refused service. The fixture's Code and Account
 * read the server's data file back, so a test can send exactly the codes the server issued. The
 * second class makes the same calls with nothing listening: a numbered request then returns a
 * result with null Message and XMLDATA, while Login throws WebException.
 */
using System.Net;
using MainProduct.Model;
using ValbeRex.API;
using Xunit;

namespace Tests.ValbeRexAPI
{
    /// <summary>006's client against stubs/ValbeRexServer: form posts, replies {Status, Msg, Data} with Data DES-encrypted.</summary>
    [Collection("ValbeRexServer")]
    public class ValbeRexApiTests
    {
        /// <summary>
        /// The fixture is shared by the whole collection, so codes the server issued and accounts
        /// it changed carry over from one test to the next.
        /// </summary>
        readonly ValbeRexServerFixture server;

        public ValbeRexApiTests(ValbeRexServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void LoginGivesTheCompanyFromTheDecryptedData()
        {
            Result<LoginResult> result = new MainProductAPI().Login<LoginResult>("1001", "123456", "");
            Assert.True(result.Status);
            Assert.Equal("宁波东岸机械制造有限公司", result.Data.enterpriseInfo.CpName);
            Assert.False(string.IsNullOrEmpty(result.Data.token));
        }

        [Fact]
        public void ARefusalCarriesTheServersMessageAndNoData()
        {
            Result<LoginResult> result = new MainProductAPI().Login<LoginResult>("1001", "wrong", "");
            Assert.False(result.Successful);
            Assert.Null(result.Data);
            Assert.Equal("企业编码或密码错误", result.ErrorMsg);
            // A refusal fills both ErrorMsg and Message with the server's text, sets retCode "-1"
            // and leaves Data null.
            Assert.Equal("-1", result.Message.retCode);
            Assert.Equal("企业编码或密码错误", result.Message.retMsg);
        }

        [Fact]
        public void ThePhoneChangesOnlyWithTheCodesSentForIt()
        {
            var api = new MainProductAPI();
            // The same client instance is used throughout, and the token from this login
            // authorizes ChangePhoneByMail below.
            string token = api.Login<LoginResult>("1001", "123456", "").Data.token;
            // The email and SMS codes must both be issued first, because server.Code reads the
            // last code of each kind from the data file.
            Assert.True(api.SendValidEmailCode<string>("1001", "new@example.com", "").Status);
            Result<string> sent = api.SendValidSmsCode<string>("1001", "13911112222", "");
            Assert.Equal("验证码已发送至13911112222", sent.Result);

            // A wrong SMS code is refused with the server's message. Only the later call, carrying
            // both issued codes, succeeds and writes the new tel into the account.
            Result<string> wrong = api.ChangePhoneByMail<string>("1001", server.Code("1001", "email"), "13911112222", "AAAAAA", token);
            Assert.Equal("验证码错误", wrong.Msg);
            Result<string> changed = api.ChangePhoneByMail<string>("1001", server.Code("1001", "email"), "13911112222", server.Code("1001", "sms"), token);
            Assert.True(changed.Status);
            Assert.Equal("13911112222", (string)server.Account("1001")["tel"]);
        }

        [Fact]
        public void ANumberedRequestIsAnsweredWithRetCodeZero()
        {
            // A successful reply puts its payload in XMLDATA and sets retCode "0". It also leaves
            // a six-character "reset" code stored for account 1001.
            Result<string> result = InvokeAPIHelper.Execute<string>("api/Safe", "1.1.1", "1003", "1001");
            Assert.Equal("0", result.Message.retCode);
            Assert.Equal("发送成功", result.XMLDATA);
            Assert.Equal(6, server.Code("1001", "reset").Length);
        }

        [Fact]
        public void AServiceTheServerDoesNotGiveIsRefused()
        {
            Result<object> result = new SwAPI().DaltatraLogin<object>("1001");
            Assert.False(result.Status);
            Assert.Equal("未开通此服务", result.Msg);
        }
    }

    /// <summary>The same client while nothing listens on the server's port.</summary>
    public class ValbeRexApiWithoutServerTests
    {
        [Fact]
        public void ANumberedRequestWithoutReplyHasNeitherMessageNorData()
        {
            // Precondition: nothing answers on the fixture's port. The calls below depend on the
            // missing reply.
            Assert.False(ValbeRexServerFixture.Listening());
            Result<string> result = InvokeAPIHelper.Execute<string>("api/Safe", "1.1.1", "1003", "1001");
            Assert.Null(result.Message);
            Assert.Null(result.XMLDATA);
        }

        [Fact]
        public void ACallWithoutReplyThrows()
        {
            // Unlike Execute, Login lets the connection failure escape as WebException.
            Assert.Throws<WebException>(() => new MainProductAPI().Login<LoginResult>("1001", "123456", ""));
        }
    }
}
