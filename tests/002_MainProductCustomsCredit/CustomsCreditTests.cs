using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using MainProduct.CustomsCredit;
using MainProduct.Model;
using ValbeRex.Common;
using Xunit;

namespace Tests.CustomsCredit
{
    /// <summary>002 on the database 014 builds from stubs/CustomsCreditServer/data.json (port of tests/App.config).</summary>
    [Collection("CustomsCredit")]
    public class CustomsCreditTests
    {
        /// <summary>
        /// Four folders up from the test output folder, where the 002 project folder is expected,
        /// since Exe points into its build output.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        static readonly string Exe = Path.Combine(Root, "002_MainProductCustomsCredit/bin/Debug/net48/MainProduct.CustomsCredit.exe");
        static readonly string Db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "customscredit.db");
        /// <summary>
        /// Lazy runs BuildDatabase only for the first Built.Value; later tests reuse the result,
        /// and with the default mode an exception from the build is cached and thrown again to
        /// every later test.
        /// </summary>
        static readonly Lazy<bool> Built = new Lazy<bool>(BuildDatabase);

        /// <summary>Runs 014 against the stand-in and keeps its CustomsCredit.db as Data/customscredit.db.</summary>
        static bool BuildDatabase()
        {
            using (Process server = StandIn.Start("stubs/CustomsCreditServer/server.py", 18181))
            {
                try
                {
                    Type business = Assembly.Load("MainProduct.CustomsCredit.Generate").GetType("MainProduct.CustomsCredit.Generate.Business");
                    // The true argument lets Activator use a non-public parameterless constructor.
                    Assert.True((bool)business.GetMethod("UpdateData").Invoke(Activator.CreateInstance(business, true), null));
                }
                finally { server.Kill(); }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Db));
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "CustomsCredit.db", Db, true);
            return true;
        }

        static void UseDatabase()
        {
            Assert.True(Built.Value);
            string pwd1 = new DESEncrypt().DecryptString(Global.Pwd), pwd2 = new DESEncrypt().DecryptString(Global.Pwd2);
            // The password joins the first half of one decrypted value with the second half of the
            // other: with "abcd" and "wxyz" it would be "ab" plus "yz", and with odd lengths the
            // integer halving gives the longer part to the second value.
            Global.MainProductDBCoonStr = string.Format(Global.MainProductDBConnectionRule, Db, pwd1.Substring(0, pwd1.Length / 2) + pwd2.Substring(pwd2.Length / 2));
        }

        [Fact]
        public void SearchByACodeTheDataHoldsListsThatCompanysRows()
        {
            UseDatabase();
            var rows = frmCustomsCredit.Search("91310000MA1FL0001A");
            Assert.Equal(new[] { "高级认证企业名录", "信用信息异常企业名录" }, rows.Select(r => r.status));
            Assert.All(rows, r => Assert.Equal("上海远帆国际贸易有限公司", r.nameSaic));
            Assert.Equal(new[] { "高级认证企业", "一般信用企业" }, rows.Select(r => r.manaTypeName));
            Assert.Equal("通过登记的住所无法联系", rows[1].MoveInReason);
        }

        [Fact]
        public void SearchByACodeTheDataDoesNotHoldListsNone()
        {
            UseDatabase();
            Assert.Empty(frmCustomsCredit.Search("91000000MA0000000X"));
        }

        [Fact]
        public void SearchByPartOfANameFindsTheCompany()
        {
            UseDatabase();
            var row = Assert.Single(frmCustomsCredit.Search("北辰货运"));
            Assert.Equal("91120000MA0L0004D", row.socialCreditCode);
            Assert.Equal("失信企业", row.manaTypeName);
        }

        [Fact]
        public void TheDataVersionIsTheDayTheDatabaseWasBuilt()
        {
            UseDatabase();
            // The database is built during this same run, so its version is expected to be today's
            // date.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), frmCustomsCredit.GetVersion());
        }

        [Fact]
        public void AWellFormedArgumentOpensTheMainWindowOnDataOfThatName()
        {
            UseDatabase();
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(Exe), "Data"));
            File.Copy(Db, Path.Combine(Path.GetDirectoryName(Exe), "Data", "customscredit.db"), true);
            var titles = X11Windows.StartAndClose(Exe, "\"CustomsCredit||x\"", "海关企业信用查询", out bool ended);
            Assert.Contains("海关企业信用查询", titles);
            Assert.DoesNotContain("系统提示", titles);
        }

        [Fact]
        public void WithoutArgumentTheProgramShowsItsMessageInsteadOfTheMainWindow()
        {
            var titles = X11Windows.StartAndClose(Exe, "", "系统提示", out bool ended);
            Assert.Contains("系统提示", titles);
            Assert.True(ended);
            Assert.DoesNotContain("海关企业信用查询", titles);
        }

        /// <summary>
        /// The argument is split on "||"; these cases are whitespace only, one part and three
        /// parts, each refused.
        /// </summary>
        [Theory]
        [InlineData("   ")]
        [InlineData("CustomsCredit")]
        [InlineData("a||b||c")]
        public void AMalformedArgumentShowsTheMessageAndIsLogged(string arg)
        {
            var titles = X11Windows.StartAndClose(Exe, "\"" + arg + "\"", "系统提示", out bool ended);
            Assert.Contains("系统提示", titles);
            Assert.True(ended);
            Assert.DoesNotContain("海关企业信用查询", titles);
            // The log file is named Err plus today's date under 日志 beside the program, and the raw
            // argument must appear followed by a line break.
            string log = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Exe), "日志", "Err" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
            Assert.Contains("参数传入错误" + arg + Environment.NewLine, log);
        }
    }
}
