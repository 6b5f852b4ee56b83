/*
 * Tests the helper's tax voucher printing and its handling of the start-up argument. The
 * in-process tests build a fresh encrypted data file for port TESTPORT: NewDataFile deletes the
 * old file, copies the sample SQL beside it, sets the global connection string and calls
 * TaxpaymentData.Init. Each report test then sets HelperCommon._sysUserInfo, builds a
 * TaxVoucherReport from one row's voucher data and reads label texts by control name. The other
 * tests start the built executable with an argument and check which window titles appear, and for
 * a malformed argument they also check that day's error log.
 */
using System;
using System.Data;
using System.IO;
using MainProduct.GsHelper;
using MainProduct.Model;
using ValbeRex.Common;
using Xunit;

namespace Tests.GsHelper
{
    /// <summary>013: the vouchers of a data file made from pz/schema.sql and the sample records, and the start-up argument.</summary>
    public class GsHelperTests
    {
        /// <summary>
        /// Root is four directory levels above the test output directory, and Exe is resolved from
        /// it.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        static readonly string Exe = Path.Combine(Root, "013_MainProductGsHelper/bin/Debug/net48/MainProduct.GsHelper.exe");

        /// <summary>A new data file for port "testport", as Program names it, with the sample records handed over as pz/testport.sql.</summary>
        static DataTable NewDataFile()
        {
            string pz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pz");
            // Deleting the file means Init starts without a data file;
            // AnExistingDataFileIsNotRefilled then calls Init a second time on the file made here
            // and expects no extra rows.
            File.Delete(Path.Combine(pz, "testport.exe"));
            File.Copy(Path.Combine(Root, "013_MainProductGsHelper/sample/sample-data.sql"), Path.Combine(pz, "testport.sql"), true);
            string pwd1 = new DESEncrypt().DecryptString(Global.Pwd), pwd2 = new DESEncrypt().DecryptString(Global.Pwd2);
            // The password is the first half of the first decrypted value joined to the second
            // half of the second. With two 8-character values this takes characters 0–3 of pwd1
            // and 4–7 of pwd2. With length 7, Length / 2 is 3, so pwd1 gives 3 characters and pwd2
            // gives 4.
            Global.MainProductDBCoonStr = string.Format(Global.MainProductDBConnectionRule, Path.Combine(pz, "testport.exe"), pwd1.Substring(0, pwd1.Length / 2) + pwd2.Substring(pwd2.Length / 2));
            TaxpaymentData.Init("TESTPORT");
            return TaxpaymentData.GetList();
        }

        static string Text(TaxVoucherReport report, string label)
        {
            var control = PrintControlHelper.FindControl(report, label, true);
            // The label is the assertion message, so a missing control fails under its own name
            // instead of as a NullReferenceException on the next line.
            Assert.True(control != null, label);
            return control.Text;
        }

        [Fact]
        public void EachVoucherIsFilledWithItsRecord()
        {
            DataTable list = NewDataFile();
            Assert.Equal(2, list.Rows.Count);
            // The user info for code 1234 comes from the same data file. The test below uses 9999
            // and expects the title without its organisation part.
            HelperCommon._sysUserInfo = TaxpaymentData.GetSysUserInfo("1234");

            var report = new TaxVoucherReport(TaxpaymentData.GetVoucherData(list.Rows[0]));
            report.CreateDocument();
            Assert.Equal("220120250000123456-A01", Text(report, "xrlTaxvouNo"));
            Assert.Equal("海关总署进口关税支付书", Text(report, "xrLabel1"));
            Assert.Equal("上海海关", Text(report, "xrldeclPortName"));
            Assert.Equal("上海远帆国际贸易有限公司", Text(report, "xrlownerName"));
            Assert.Equal("12500.00", Text(report, "xrltraAmt"));
            Assert.Equal("2025-03-18 10:20:30", Text(report, "xrLabel29"));
            Assert.Equal("报关单号：220120251000123456", Text(report, "xrlMemo"));
            Assert.Equal("笔记本电脑", Text(report, "xrTgoodsName"));

            report = new TaxVoucherReport(TaxpaymentData.GetVoucherData(list.Rows[1]));
            report.CreateDocument();
            Assert.Equal("530120250000765432-L04", Text(report, "xrlTaxvouNo"));
            Assert.Equal("进口增值税专用", Text(report, "xrLabel30"));
            Assert.Equal("34680.50", Text(report, "xrltraAmt"));
            // xrltaxCapital carries the same amount as xrltraAmt, written in Chinese capital
            // numerals.
            Assert.Equal("叁万肆仟陆佰捌拾元伍角", Text(report, "xrltaxCapital"));
            Assert.Equal("34680.50", Text(report, "xrTtax"));
        }

        [Fact]
        public void AnExistingDataFileIsNotRefilled()
        {
            NewDataFile();
            TaxpaymentData.Init("TESTPORT");
            Assert.Equal(2, TaxpaymentData.GetList().Rows.Count);
        }

        [Fact]
        public void WithoutAnOrganisationRowTheTitleIsTaxTypeOnly()
        {
            DataTable list = NewDataFile();
            HelperCommon._sysUserInfo = TaxpaymentData.GetSysUserInfo("9999");
            var report = new TaxVoucherReport(TaxpaymentData.GetVoucherData(list.Rows[0]));
            Assert.Equal("进口关税支付书", Text(report, "xrLabel1"));
        }

        [Fact]
        public void AWellFormedArgumentOpensTheMainWindowForThatPort()
        {
            // With the data file beside the executable removed, the started program has to create
            // it for TESTPORT before its main window opens. The main window's title carries that
            // port.
            File.Delete(Path.Combine(Path.GetDirectoryName(Exe), "pz", "testport.exe"));
            var titles = X11Windows.StartAndClose(Exe, "TESTPORT:1234", "缴款书打印 - TESTPORT", out bool ended);
            Assert.Contains("缴款书打印 - TESTPORT", titles);
            Assert.DoesNotContain("提示", titles);
        }

        [Fact]
        public void WithoutArgumentTheProgramShowsItsMessage()
        {
            // An empty argument must end the program after its message window and never open the
            // main window.
            var titles = X11Windows.StartAndClose(Exe, "", "提示", out bool ended);
            Assert.Contains("提示", titles);
            Assert.True(ended);
            Assert.DoesNotContain("缴款书打印", titles);
        }

        [Theory]
        [InlineData("PORT")]
        [InlineData("PORT:1234:5")]
        public void AMalformedArgumentShowsTheMessageAndIsLogged(string arg)
        {
            var titles = X11Windows.StartAndClose(Exe, arg, "提示", out bool ended);
            Assert.Contains("提示", titles);
            Assert.True(ended);
            Assert.DoesNotContain("缴款书打印", titles);
            // The log lies in the 日志 folder beside the executable, one file per day named Err plus
            // the date as yyyyMMdd. The entry must end right after the argument.
            string log = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Exe), "日志", "Err" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
            Assert.Contains("解密参数-->" + arg + Environment.NewLine, log);
        }
    }
}
