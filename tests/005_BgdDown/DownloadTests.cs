/*
 * Drives 005's download window end to end. Each test opens frmBgdDown, sets the scope through
 * private controls, and invokes the private download handler. It then pumps the message loop until
 * the control's isDownloading flag clears and checks the SQLite rows, the grid and the log list.
 * Each test instance gets a new local database and starts two local servers, one for the
 * single-window portal and one for the card reader, on ports read from App.config; Dispose kills
 * both. Message boxes are read and answered through Dialogs.Messages.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BgdDown;
using BgdOperate;
using ValbeRex.Common;
using DevExpress.XtraEditors;
using Xunit;
using static Tests.Reflect;
using static Tests.BgdDown.Dialogs;

namespace Tests.BgdDown
{
    /// <summary>
    /// 005's declaration download: frmBgdDown hosting 003's BgdControl, against the single-window and
    /// e-port card stand-ins (stubs/SingleWindowServer, stubs/CardDevice) on the ports of App.config.
    /// </summary>
    [Collection("BgdDown")]
    public class DownloadTests : IDisposable
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly string portalUrl = ConfigHelper.GetValue("SingleWindowServer");
        /// <summary>
        /// Holds the card that the card server reports; a test rewrites this file between downloads
        /// to change the card.
        /// </summary>
        readonly string cardFile = Path.GetTempFileName();
        /// <summary>
        /// A new database per test instance, so each download starts with no declarations stored.
        /// </summary>
        readonly string db = LocalDatabase.Create();
        readonly Process portal, card;

        public DownloadTests()
        {
            File.WriteAllText(cardFile, "{\"certNo\": \"EP6600000000000101\"}");
            portal = StandIn.Start("stubs/SingleWindowServer/server.py", new Uri(portalUrl).Port);
            // Both ports come from the same configuration the program reads, so the program
            // reaches these processes with no further setup.
            card = StandIn.Start("stubs/CardDevice/server.py", new Uri(ConfigHelper.GetValue("CardClientWsUrl")).Port, "CARDDEVICE_DATA", cardFile);
        }

        public void Dispose()
        {
            portal.Kill();
            card.Kill();
            portal.Dispose();
            card.Dispose();
        }

        /// <summary>Opens the window, lets scope pick the download scope, clicks 下载 and waits until the download has ended.</summary>
        frmBgdDown Download(BgdDownType type, Action<BgdControl> scope = null)
        {
            var form = new frmBgdDown { BgdDownType = type };
            form.Show();
            var control = Field<BgdControl>(form, "bgdControl1");
            // Points the control at the portal server's login page.
            control.WebSite = portalUrl + "login";
            scope?.Invoke(control);
            // The handler is called with a null sender; the download can still be running when it
            // returns, so isDownloading is polled below.
            typeof(BgdControl).GetMethod("btnDown_Click", Hidden).Invoke(control, new object[] { null, EventArgs.Empty });
            var until = DateTime.Now.AddSeconds(30);
            // DoEvents lets work posted to the UI thread run during the wait; after 30 s the wait
            // ends without failing, and the assertions then report what is missing.
            while (Field<bool>(control, "isDownloading") && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // One more pump delivers updates posted just before the flag cleared.
            Application.DoEvents();
            return form;
        }

        static string Log(frmBgdDown form)
        {
            var list = Field<ListBox>(Field<BgdControl>(form, "bgdControl1"), "lbcLog");
            // Log lines are the ListBox items in order, joined with newlines so Contains can match
            // any single line.
            return string.Join("\n", list.Items.Cast<object>());
        }

        DataTable Query(string sql)
        {
            return global::BgdDown.SQLiteHelper.ExecuteDataTable(sql);
        }

        [Fact]
        public void ExportDownloadStoresTheCardCompanysDeclarationsAndShowsThem()
        {
            using (var form = Download(BgdDownType.合格清单))
            {
                // Only numbers starting with 3101 are counted, so rows with other prefixes in the
                // database do not disturb the results.
                var stored = Query("select bgd_no, cpmc, jeUSD from T_CkBgd_Info where bgd_no like '3101%' order by bgd_no").Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "310120240000001120", "310120250000000701", "310120250000000715", "310120250000000803" }, stored.Select(r => r["bgd_no"].ToString()));
                Assert.Equal("电钻", stored[1]["cpmc"]);
                Assert.Equal("25800.00", stored[1]["jeUSD"]);
                Assert.Equal(3, Query("select * from T_CkbgdSub_Info where bgd_no = '310120250000000803'").Rows.Count);
                // The declaration's unified number is stored in D_BGD_SJ, keyed by the declaration
                // number.
                Assert.Equal("E20250000000000803", Query("select TYBH from D_BGD_SJ where ID = '310120250000000803'").Rows[0][0]);
                Assert.Equal(4, ((DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gc").DataSource).Rows.Count);
                // The summary counts every declaration the card's company has on the portal: four
                // fetched, four processed, four stored.
                Assert.Contains("共4票，已处理4票，成功4票，失败0票，通关2票，查验1票", Log(form));
            }
        }

        [Fact]
        public void ADownloadedDeclarationPrintsItsUnitAndOriginCountry()
        {
            using (Download(BgdDownType.合格清单))
            {
                // Printed is shared with PrintStatsSettingsTests, so the report is built from the
                // row just downloaded.
                var printed = PrintStatsSettingsTests.Printed("310120250000000701");
                Assert.Equal("400台", printed["xrSldw"]);
                Assert.Equal("CHN", printed["xrYcg_Code"]);
            }
        }

        [Fact]
        public void OneNumberScopeFetchesThatDeclarationAndALaterRunSkipsWhatIsStored()
        {
            using (var form = Download(BgdDownType.合格清单, c =>
            {
                Field<RadioButton>(c, "rdoBgdNo").Checked = true;
                Field<TextBox>(c, "txtBgdNo").Text = "310120250000000715";
            }))
            {
                Assert.Equal("310120250000000715", Query("select bgd_no from T_CkBgd_Info where bgd_no like '3101%'").Rows.Cast<DataRow>().Single()[0]);
            }
            // The second run uses the default scope: it logs the stored number as skipped and adds
            // the other three, ending with four rows.
            using (var form = Download(BgdDownType.合格清单))
            {
                Assert.Contains("报关单310120250000000715已下载，跳过", Log(form));
                Assert.Equal(4, Query("select bgd_no from T_CkBgd_Info where bgd_no like '3101%'").Rows.Count);
            }
        }

        [Fact]
        public void AYearMonthScopeTakesThatMonthsDeclarationsAndAnIncompleteScopeIsRefused()
        {
            using (var form = Download(BgdDownType.合格清单, c =>
            {
                // Year-and-month scope; July 2025 matches two of the four declarations.
                Field<RadioButton>(c, "rdoSbym").Checked = true;
                Field<ComboBoxEdit>(c, "cmbYear").Text = "2025";
                Field<ComboBoxEdit>(c, "cmbMonth").Text = "7";
            }))
            {
                Assert.Equal(new[] { "310120250000000701", "310120250000000715" },
                    Query("select bgd_no from T_CkBgd_Info where bgd_no like '3101%' order by bgd_no").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            // Choosing the number scope but leaving the number empty is refused; Messages closes
            // the box and Dispose closes the window.
            Assert.Equal(new[] { "请输入报关单号！" }, Messages(() => Download(BgdDownType.合格清单, c => Field<RadioButton>(c, "rdoBgdNo").Checked = true).Dispose()));
            Assert.Equal(new[] { "开始日期不能大于结束日期！" }, Messages(() => Download(BgdDownType.合格清单, c =>
            {
                // A begin date after the end date is refused in the same way.
                Field<RadioButton>(c, "rdoRqRange").Checked = true;
                Field<DateEdit>(c, "dateBegin").DateTime = new DateTime(2025, 8, 1);
                Field<DateEdit>(c, "dateEnd").DateTime = new DateTime(2025, 7, 1);
            }).Dispose()));
            // The two rows from the month run are still the only ones, so neither refused run
            // stored anything.
            Assert.Equal(2, Query("select bgd_no from T_CkBgd_Info where bgd_no like '3101%'").Rows.Count);
        }

        [Fact]
        public void ImportDownloadGoesToTheImportTables()
        {
            // Shadow stores the head in t_jkbgd_info, with its unified number in user_code, and
            // the goods in t_jkbgdSub_info.
            using (var form = Download(BgdDownType.Shadow))
            {
                var head = Query("select bgd_no, user_code, tradeCountry from t_jkbgd_info").Rows.Cast<DataRow>().Single();
                Assert.Equal("310120250000000720", head["bgd_no"]);
                Assert.Equal("I20250000000000720", head["user_code"]);
                Assert.Equal("集成电路", Query("select gname from t_jkbgdSub_info where bgd_no = '310120250000000720'").Rows[0][0]);
                Assert.Empty(Query("select * from T_CkBgd_Info where bgd_no like '3101%'").Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void WithoutACardOrWithAnUnknownCardNothingIsDownloaded()
        {
            // An empty certificate number reads as no card at all, whereas an unknown number is
            // rejected as unregistered.
            File.WriteAllText(cardFile, "{\"certNo\": \"\"}");
            using (var form = Download(BgdDownType.合格清单))
                Assert.Contains("读取IC卡失败:未检测到IC卡", Log(form));
            File.WriteAllText(cardFile, "{\"certNo\": \"EP0000000000000000\"}");
            using (var form = Download(BgdDownType.合格清单))
                Assert.Contains("IC卡未在单一窗口注册", Log(form));
            // Neither failure stores a declaration.
            Assert.Empty(Query("select * from T_CkBgd_Info where bgd_no like '3101%'").Rows.Cast<DataRow>());
        }

        /// <summary>Clicks 下载回执 on form and returns what its receipt window logged and what its failure list (if any) showed.</summary>
        static Tuple<string, string> Receipts(frmBgdDown form)
        {
            // log holds the receipt window's last text seen; fail is set only if a failure list
            // appeared.
            string log = null, fail = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var until = DateTime.Now.AddSeconds(30);
            // Ticks run while the click handler below is still on the stack, which is how the
            // windows it opens get read and closed.
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // The failure list is handled first; once fail is set, the next tick closes the
                // receipt window.
                Form failed = open.FirstOrDefault(f => f is frmShowFail), window = open.FirstOrDefault(f => f is frmDownloadBgdHuiZhi);
                if (failed != null)
                {
                    var rows = ((frmShowFail)failed).dt.Rows.Cast<DataRow>().Select(r => r["id"]);
                    fail = Field<Control>(failed, "txtMsg").Text + "|" + string.Join(",", rows);
                    failed.Close();
                }
                else if (window != null)
                {
                    log = string.Join("\n", Field<ListBox>(window, "lbcLog").Items.Cast<object>());
                    // The receipt window is closed once a failure was seen, the completion line
                    // appears, or 30 s have passed.
                    if (fail != null || log.Contains("回执下载完成") || DateTime.Now > until) window.Close();
                }
            };
            timer.Start();
            try { typeof(frmBgdDown).GetMethod("btnDownHuiZhi_Click", Hidden).Invoke(form, new object[] { null, EventArgs.Empty }); }
            finally { timer.Dispose(); }
            return Tuple.Create(log, fail);
        }

        [Fact]
        public void ReceiptsOfTheChosenDeclarationsAreFetchedAndTheFirstFailureIsListed()
        {
            // the receipt window's client asks the portal at SingleWindowUrl (unset here: its local default)
            var receipts = StandIn.Start("stubs/SingleWindowServer/server.py", new Uri(global::CalsaLia.SdwsBg.DownloadBgd.BaseUrl).Port);
            // Killed in finally, so a failed assertion does not leave the process holding its
            // port.
            try
            {
                using (var form = Download(BgdDownType.合格清单))
                {
                    var gv = Field<MainProduct.FormCommon.TPGridView>(form, "gv");
                    // Single throws if the number is missing from the grid or listed twice.
                    gv.SelectRow(Enumerable.Range(0, gv.RowCount).Single(i => (string)gv.GetRowCellValue(i, "报关单号") == "310120250000000701"));
                    var one = Receipts(form);
                    // With one row selected, only that declaration's receipt is fetched, so the
                    // count reads one of one.
                    Assert.Contains("回执E20250000000000701:0", one.Item1);
                    Assert.Contains("回执下载完成：1/1", one.Item1);
                    Assert.Null(one.Item2);

                    // nothing chosen: every listed declaration, up to 310120250000000803, which has no receipt
                    gv.ClearSelection();
                    // With no selection, every listed declaration is asked in turn; the one
                    // without a receipt ends the run, so no completion line appears and the
                    // failure list names it.
                    var all = Receipts(form);
                    Assert.Equal("回执信息接收失败,失败原因：未找到该报关单的回执|310120250000000803", all.Item2);
                    Assert.DoesNotContain("回执下载完成", all.Item1);
                }
            }
            finally
            {
                receipts.Kill();
                receipts.Dispose();
            }
        }
    }
}
