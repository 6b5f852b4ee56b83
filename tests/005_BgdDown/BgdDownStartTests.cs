/*
 * Tests 005's start-up argument check and its login and rights calls against a local HTTP stub on
 * port 18681. The constructor starts the stub and Dispose kills it, once per test. The tests write
 * the static Global settings (server address, token), so they sit in the shared BgdDown
 * collection, whose tests xUnit does not run in parallel.
 */
using System;
using System.Diagnostics;
using BgdDown;
using BgdOperate;
using Xunit;

namespace Tests.BgdDown
{
    /// <summary>005's start: its argument rule, and the login and privileges its stand-in server (stubs/BgdDownServer) gives.</summary>
    [Collection("BgdDown")]
    public class BgdDownStartTests : IDisposable
    {
        const int Port = 18681;
        readonly Process server;

        public BgdDownStartTests()
        {
            server = StandIn.Start("stubs/BgdDownServer/server.py", Port);
            Global.ServerIp = "http://127.0.0.1:" + Port + "/";
        }

        public void Dispose()
        {
            server.Kill();
            server.Dispose();
        }

        static string Check(params string[] commandLine)
        {
            // The code and token are discarded; callers see only the error text, where null means
            // the arguments were accepted.
            string cpCode, token;
            return global::BgdDown.Program.CheckArgs(commandLine, out cpCode, out token);
        }

        [Fact]
        public void OneArgumentSplitsIntoCodeAndToken()
        {
            string cpCode, token;
            // Element 0 is the program name; the single argument must be a code and a token joined
            // by one '|'.
            Assert.Null(global::BgdDown.Program.CheckArgs(new[] { "BgdDown.exe", "BGD001|T123456" }, out cpCode, out token));
            Assert.Equal("BGD001", cpCode);
            Assert.Equal("T123456", token);
        }

        [Fact]
        public void MissingEmptyOrMisshapenArgumentIsRefused()
        {
            // A missing argument gets its own message; blank text, no '|', a third part or an
            // empty token all get the same parameter-error message.
            Assert.Equal("缺少启动参数，请从业务系统启动！", Check("BgdDown.exe"));
            Assert.Equal("启动参数错误，请联系软件供应商！", Check("BgdDown.exe", "  "));
            Assert.Equal("启动参数错误，请联系软件供应商！", Check("BgdDown.exe", "BGD001"));
            Assert.Equal("启动参数错误，请联系软件供应商！", Check("BgdDown.exe", "BGD001|T1|X"));
            Assert.Equal("启动参数错误，请联系软件供应商！", Check("BgdDown.exe", "BGD001|"));
        }

        [Fact]
        public void LoginFillsTheCompanyAndAListedMenuCodeIsRefused()
        {
            var login = CommonOperate.Login("BGD001", "T123456");
            Assert.True(login.Status, login.Msg);
            global::BgdDown.Program.ApplyLogin(login.Data);
            // PID and CMCode are compared only when concatenated, so the test does not fix where
            // the server's credit code is split between them.
            Assert.Equal("91330200712345678X", Global.PID + Global.CMCode);
            Assert.Equal("宁波示例进出口有限公司", Global.CMName);
            Assert.False(PrivilegeBLL.判断菜单权限("BgdDown_Share"));
            Assert.False(PrivilegeBLL.判断菜单权限("BgdDown_Import"));
            Assert.True(PrivilegeBLL.判断菜单权限("BgdDown_Index"));
            // getCompanyDetail uses Global.Token, so the token is set here after login.
            Global.Token = "T123456";
            Assert.Equal("宁波示例服务中心", CommonOperate.getCompanyDetail("BGD001").Data.Name);
        }

        [Fact]
        public void ServerRightCheckFollowsTheCompanysList()
        {
            // The same right is refused or granted depending only on which token is current.
            Global.Token = "T999";
            Assert.False(CommonOperate.CheckRight("BgdDown_Sb_Bgd").Data);
            Assert.True(CommonOperate.CheckRight("BgdDown_Index").Data);
            Global.Token = "T300";
            Assert.True(CommonOperate.CheckRight("BgdDown_Sb_Bgd").Data);
        }

        [Fact]
        public void WrongTokenGetsNoLogin()
        {
            var login = CommonOperate.Login("BGD001", "T999");
            Assert.False(login.Status);
            Assert.Equal("产品编码或登录标记无效", login.Msg);
        }
    }
}
