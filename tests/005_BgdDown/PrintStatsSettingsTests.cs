/*
 * Inserts declarations and their goods lines straight into the database copy with parameterized
 * SQLite commands, one connection per statement. Serve starts script servers and gathers their
 * output lines into serverOutput; Fetch reads the captcha code the portal drew from the last of
 * these lines. Dispose kills every server started, restores config.ini from iniBackup, or deletes
 * it if none existed, and reruns SessionManager's static constructor so its statics are rebuilt
 * from the restored file. Tests that change process-wide statics, such as SessionManager.isprint,
 * restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BgdCommon;
using BgdDown;
using BgdOperate;
using Xunit;
using static Tests.Reflect;
using static Tests.BgdDown.Dialogs;
using Timer = System.Windows.Forms.Timer;

namespace Tests.BgdDown
{
    /// <summary>
    /// 005's declaration print (BgdPrintBusiness into 003's layout xrBgd_bjsinglewindowNew), the anti-tamper
    /// declaration read (frmWebUpdateSbFk against stubs/SbFkServer), the statistics (CkeTbTJ, CkeHbTJ against
    /// stubs/BgdDownServer, OtherTJ's provider) and the settings file (frmSeting, config.ini), over a copy of
    /// Data/BgdDown.sql with three 2026 declarations added.
    /// </summary>
    [Collection("BgdDown")]
    public class PrintStatsSettingsTests : IDisposable
    {
        /// <summary>
        /// Used to wire frmWebUpdateSbFk's private handlers and its private helper field.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The settings file beside the executable is shared by the whole process, so each test
        /// backs it up and restores it.
        /// </summary>
        static readonly string Ini = Path.Combine(Application.StartupPath, "config.ini");
        readonly string db = LocalDatabase.Create();
        /// <summary>
        /// GetTempFileName creates the file; the constructor either fills it from Ini or deletes
        /// it, so whether it exists at Dispose records whether config.ini existed before.
        /// </summary>
        readonly string iniBackup = Path.GetTempFileName();
        readonly List<Process> servers = new List<Process>();
        /// <summary>
        /// Written from server output threads and read by Fetch, so it is locked when lines are
        /// added.
        /// </summary>
        readonly List<string> serverOutput = new List<string>();

        public PrintStatsSettingsTests()
        {
            // These rows feed the statistics figures, for example 2026's second quarter = 8800 +
            // 7600 = 16400.
            Declaration("530120260000000111", "2026-01-12", "宁波示例进出口有限公司", 21000, "电钻");
            Declaration("530120260000000222", "2026-04-20", "宁波示例进出口有限公司", 8800, "灯具");
            Declaration("530120260000000333", "2026-05-07", "杭州远航工贸有限公司", 7600, "五金件");
            if (File.Exists(Ini)) File.Copy(Ini, iniBackup, true); else File.Delete(iniBackup);
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            foreach (Process p in servers) { p.Kill(); p.Dispose(); }
            File.Delete(db);
            if (File.Exists(iniBackup)) File.Copy(iniBackup, Ini, true); else File.Delete(Ini);
            File.Delete(iniBackup);
            // TypeInitializer.Invoke runs the static constructor again, rebuilding
            // SessionManager's statics after the file is restored.
            typeof(SessionManager).TypeInitializer.Invoke(null, null);
        }

        void Sql(string sql, params SQLiteParameter[] parameters)
        {
            using (var cn = new SQLiteConnection("Data Source=" + db))
            {
                cn.Open();
                var cmd = new SQLiteCommand(sql, cn);
                // Values are bound as parameters rather than pasted into the SQL text.
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes one export header row (trade mode 0110, ieFlag E) plus one goods line per name,
        /// each with code 8467291000, quantity 10, amount 1000, currency 502 and rate 13; jgRq
        /// takes the date without dashes ("2026-01-12" becomes "20260112"), while jgRq_day keeps
        /// them.
        /// </summary>
        void Declaration(string no, string day, string company, decimal usd, params string[] goods)
        {
            Sql("insert into T_CkBgd_Info (id, bgd_no, jgRq, jgRq_day, jydw_name, jeUSD, tradeMode, ieFlag) values (@id, @no, @rq, @day, @co, @usd, '0110', 'E')",
                new SQLiteParameter("@id", Guid.NewGuid().ToString()), new SQLiteParameter("@no", no), new SQLiteParameter("@rq", day.Replace("-", "")),
                new SQLiteParameter("@day", day), new SQLiteParameter("@co", company), new SQLiteParameter("@usd", usd.ToString()));
            // bgd_xh numbers the goods lines from 1.
            for (int i = 0; i < goods.Length; i++)
                Sql("insert into T_CkbgdSub_Info (bgd_no, bgd_xh, CODE_TS, GNBHMC, sl, je, bz, TARIFF_RATE) values (@no, @xh, '8467291000', @name, '10', '1000', '502', '13')",
                    new SQLiteParameter("@no", no), new SQLiteParameter("@xh", (i + 1).ToString()), new SQLiteParameter("@name", goods[i]));
        }

        void Serve(string script, int port, string dataVariable, string data)
        {
            // Each process is kept in servers so Dispose can kill it; output lines are gathered
            // under a lock because they arrive on background threads.
            servers.Add(StandIn.Start(script, port, dataVariable, data, (s, e) => { if (e.Data != null) lock (serverOutput) serverOutput.Add(e.Data); }));
        }

        // ---- print ----

        /// <summary>What the report paints: control name to its text (first occurrence).</summary>
        internal static Dictionary<string, string> Printed(string bgd_no)
        {
            // Builds the document through the same path as the program's print: declaration XML,
            // then print info, then the layout.
            var report = new xrBgd_bjsinglewindowNew();
            report.DataSource = BgdPrintBusiness.instance.GetBgdPrintInfo_hengban(DataOperate.instance.GetBgdXml(bgd_no));
            report.CreateDocument();
            var printed = new Dictionary<string, string>();
            // Each line is split on tabs, with field 1 as the control name and field 3 as its
            // text; only a control's first occurrence is kept, so later repeats do not overwrite
            // it.
            foreach (string line in report.DocumentText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = line.Split('\t');
                if (!printed.ContainsKey(f[1])) printed[f[1]] = f[3];
            }
            return printed;
        }

        [Fact]
        public void PrintFillsTheLayoutFromADeclaration()
        {
            // The watermark text comes from the active agent.
            Global.ActiveAgent = new Agent() { TipWatermark = "仅供核对用" };
            var p = Printed("530120240000000202");
            Assert.Equal("530120240000000202", p["xrHgbh"]);
            Assert.Equal("宁波示例进出口有限公司", p["xrJnfhr_Name"]);
            Assert.Equal("3302960001", p["xrJnfhr_Shxydm"]);
            Assert.Equal("20240322", p["xrCkrq"]);
            Assert.Equal("0110", p["xrJgfs_Code"]);
            Assert.Equal("200", p["xrJs"]);
            Assert.Equal("800", p["xrMz"]);
            Assert.Equal("9405409000", p["xrSpbh"]);
            Assert.Equal("LED灯", p["xrSpmc"]);
            Assert.Equal("9800", p["xrZj"]);
            // Compared as a decimal, so trailing zeros in the printed text do not matter.
            Assert.Equal(49m, decimal.Parse(p["xrDj"]));
            Assert.Equal("502", p["xrBz"]);
            Assert.Equal("仅供核对用", p["xrTipWatermark"]);
            Assert.Equal("境内发货人", p["xrLabel_Jnfhr"]);
        }

        [Fact]
        public void GoodsBeyondTheFirstPageGoToTheContinuationPage()
        {
            // Six goods lines, enough to need a continuation page.
            Declaration("530120260000000666", "2026-06-01", "宁波示例进出口有限公司", 6000, "货一", "货二", "货三", "货四", "货五", "货六");
            var report = new xrBgd_bjsinglewindowNew();
            report.DataSource = BgdPrintBusiness.instance.GetBgdPrintInfo_hengban(DataOperate.instance.GetBgdXml("530120260000000666"));
            report.CreateDocument();
            string text = report.DocumentText();
            // The six lines split into four rows of xrTable7 and two of xrTable8.
            Assert.Equal(4, ((DevExpress.XtraReports.UI.XRTable)report.FindControl("xrTable7", false)).Rows.Count);
            Assert.Equal(2, ((DevExpress.XtraReports.UI.XRTable)report.FindControl("xrTable8", false)).Rows.Count);
            // Controls on the continuation page carry the _1 suffix.
            Assert.Contains("\txrSpmc_1\t", text);
            Assert.Contains("货六", text);
            // one line fits the first page: the continuation page prints nothing
            Assert.False(Printed("530120260000000111").ContainsKey("xrLabel7"));
            Assert.True(Printed("530120260000000666").ContainsKey("xrLabel7"));
        }

        [Fact]
        public void RefundRateIsPrintedOnlyWhenSettingsSayPrintIt()
        {
            // isprint is a process-wide static, so its value is restored in finally.
            bool was = SessionManager.isprint;
            try
            {
                SessionManager.isprint = true;
                // 13 is the TARIFF_RATE that Declaration inserts.
                Assert.Equal("13", Printed("530120260000000111")["xrTsl"]);
                SessionManager.isprint = false;
                Assert.False(Printed("530120260000000111").ContainsKey("xrTsl"));
            }
            finally { SessionManager.isprint = was; }
        }

        // ---- anti-tamper declaration read ----

        /// <summary>The read window with its portal helper wired as initConfig does (the port's confirm box skipped).</summary>
        frmWebUpdateSbFk ReadWindow(string user, string password)
        {
            // The helper's events are bound to the form's private handlers with the form as
            // target, then the helper is placed in the form's private field, so no confirm box is
            // raised.
            var frm = new frmWebUpdateSbFk();
            var helper = new WebUpdateSbFkHelper();
            helper.Output += (WebUpdateSbFkHelper.OutputEventHandler)Delegate.CreateDelegate(typeof(WebUpdateSbFkHelper.OutputEventHandler), frm, typeof(frmWebUpdateSbFk).GetMethod("WebUpdateSbFkHelper_Output", Hidden));
            helper.EncryptPassEvent += (EncryptPassHandler)Delegate.CreateDelegate(typeof(EncryptPassHandler), frm, typeof(frmWebUpdateSbFk).GetMethod("webUpdateSbFkHelper_EncryptPassEvent", Hidden));
            typeof(frmWebUpdateSbFk).GetField("webUpdateSbFkHelper", Hidden).SetValue(frm, helper);
            // Host and port without a scheme, matching the port Serve uses below.
            Field<Control>(frm, "txtUrl").Text = "127.0.0.1:18691";
            Field<Control>(frm, "txtUserName").Text = user;
            Field<Control>(frm, "txtPwd").Text = password;
            return frm;
        }

        /// <summary>Clicks the captcha picture, types the code the portal drew, clicks 获取; returns the last log line.</summary>
        string Fetch(frmWebUpdateSbFk frm)
        {
            int before;
            // Counts the server lines before the click, so the wait below sees the line for the
            // new captcha.
            lock (serverOutput) before = serverOutput.Count;
            Call(frm, "pictureVerificationCode_Click", null, EventArgs.Empty);
            // Waits up to 50 × 50 ms = 2.5 s for the portal to log the captcha it drew.
            for (int i = 0; i < 50 && serverOutput.Count == before; i++) Thread.Sleep(50);
            Assert.NotNull(Field<PictureBox>(frm, "pictureVerificationCode").Image);
            // The code is the second space-separated word of the last server line.
            Field<Control>(frm, "txtVerificationCode").Text = serverOutput.Last().Split(' ')[1];
            Call(frm, "bbiUpdate_Click", null, EventArgs.Empty);
            var log = Field<ListBox>(frm, "lbcLog");
            // The result is the last entry in the log list.
            return (string)log.Items[log.Items.Count - 1];
        }

        string PortalData()
        {
            string data = Path.GetTempFileName();
            // Dates are relative to the current year, so B0 from last year is always present and
            // must be left out of the result.
            string year = DateTime.Now.Year.ToString(), last = (DateTime.Now.Year - 1).ToString();
            // The second taxpayer has no declarations and is used in
            // DataFileOfATaxpayerNotLoggedInIsRefused; the file path reaches the server under the
            // name SBFK_DATA.
            File.WriteAllText(data, "{\"taxpayers\": {\"91330200712345678X\": {\"password\": \"Fk123456\", \"name\": \"宁波示例进出口有限公司\", \"declarations\": [" +
                "{\"bgd_no\": \"B1\", \"date\": \"" + year + "-01-12\", \"usd\": 21000, \"goods\": \"电钻\", \"status\": \"已申报\"}," +
                "{\"bgd_no\": \"B2\", \"date\": \"" + year + "-04-20\", \"usd\": 8800, \"goods\": \"灯具\", \"status\": \"未申报\"}," +
                "{\"bgd_no\": \"B0\", \"date\": \"" + last + "-09-05\", \"usd\": 6400, \"goods\": \"LED灯\", \"status\": \"已申报\"}]}," +
                "\"91330100MA2CCCCC03\": {\"password\": \"Hz654321\", \"name\": \"杭州远航工贸有限公司\", \"declarations\": []}}}");
            return data;
        }

        [Fact]
        public void AntiTamperReadReturnsThePortalsDeclarationsOfTheYear()
        {
            Serve("stubs/SbFkServer/server.py", 18691, "SBFK_DATA", PortalData());
            // The tax number in the cached user info must match the taxpayer logging in.
            BgdCache.g_UserInfo.NsrBbsh = "91330200712345678X";
            string line = Fetch(ReadWindow("91330200712345678X", "Fk123456"));
            Assert.StartsWith("办税数据文件：", line);
            string file = line.Substring("办税数据文件：".Length);
            try
            {
                // The zip holds the year's file under 191/, one pipe-separated line per
                // declaration; only B1 and B2 of the current year are expected.
                using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(file))
                using (var reader = new StreamReader(zip.GetInputStream(zip.GetEntry("191/91330200712345678X_" + DateTime.Now.Year + ".txt"))))
                    Assert.Equal(new[] { "B1|" + DateTime.Now.Year + "-01-12|21000|电钻|已申报", "B2|" + DateTime.Now.Year + "-04-20|8800|灯具|未申报" },
                        reader.ReadToEnd().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void WrongPasswordOrAUsedCaptchaGetsLoginFailure()
        {
            Serve("stubs/SbFkServer/server.py", 18691, "SBFK_DATA", PortalData());
            BgdCache.g_UserInfo.NsrBbsh = "91330200712345678X";
            // A wrong password logs the failure line instead of a file path.
            Assert.Equal("登录失败", Fetch(ReadWindow("91330200712345678X", "Fk000000")));
            var frm = ReadWindow("91330200712345678X", "Fk123456");
            string file = Fetch(frm).Substring("办税数据文件：".Length);
            File.Delete(file);
            // Clicking again without a new captcha reuses the code already spent and fails.
            Call(frm, "bbiUpdate_Click", null, EventArgs.Empty);
            var log = Field<ListBox>(frm, "lbcLog");
            Assert.Equal("登录失败", log.Items[log.Items.Count - 1]);
        }

        [Fact]
        public void DataFileOfATaxpayerNotLoggedInIsRefused()
        {
            Serve("stubs/SbFkServer/server.py", 18691, "SBFK_DATA", PortalData());
            // This taxpayer never logged in, so the portal answers 403, carried in the
            // WebException's Response.
            BgdCache.g_UserInfo.NsrBbsh = "91330100MA2CCCCC03";
            var helper = new WebUpdateSbFkHelper { DomainName = "127.0.0.1:18691" };
            var e = Assert.Throws<WebException>(() => helper.GetFkDataFileNew(DateTime.Now.Year.ToString()));
            Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)e.Response).StatusCode);
        }

        [Fact]
        public void PasswordIsEncryptedWithTheKeyPartBeforeItsSeparator()
        {
            var helper = new WebUpdateSbFkHelper();
            // Only the key part before the "~~`" separator affects the result, and the output is
            // always 96 characters long.
            Assert.Equal(helper.EncryptPass("Fk123456", "K1~~`a"), helper.EncryptPass("Fk123456", "K1~~`b"));
            Assert.NotEqual(helper.EncryptPass("Fk123456", "K1~~`a"), helper.EncryptPass("Fk123456", "K2~~`a"));
            Assert.Equal(96, helper.EncryptPass("Fk123456", "K1~~`a").Length);
        }

        // ---- statistics ----

        static CkeTbTJ Progress(string begin, string end)
        {
            // ProgressRows supplies the rows the statistics are built from.
            var tj = new CkeTbTJ() { ChartTjList = global::BgdDown.Frms.BgdDown.frmStatistics.ProgressRows() };
            Call(tj, "CkeTbTJ_Load", null, EventArgs.Empty);
            // Index 1 fills the yearly and quarterly grids read here; index 0 lists months
            // instead, as MonthlyProgressShowsTheChosenYearsMonthsWithTheirCents shows.
            Field<DevExpress.XtraEditors.ImageComboBoxEdit>(tj, "imageComboBoxEdit1").SelectedIndex = 1;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(tj, "ddlBegin").SelectedItem = begin;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(tj, "ddlEnd").SelectedItem = end;
            Call(tj, "bindData");
            return tj;
        }

        [Fact]
        public void StatisticsFiguresMatchTheDeclarations()
        {
            // quarterly progress of the export declarations, each quarter against its year's total
            var quarters = (List<CkeTbTJ.ChartTj>)Field<DevExpress.XtraGrid.GridControl>(Progress("2024", "2026"), "gcQuarter").DataSource;
            // Each quarter is divided by its own year's total: in 2026, 21000 / (21000 + 16400) =
            // 56.15%.
            Assert.Equal(new[] { "2024 季度1 24800.00 52.99%", "2024 季度2 22000.00 47.01%", "2025 季度1 18000.00 70.31%", "2025 季度2 7600.00 29.69%",
                "2026 季度1 21000.00 56.15%", "2026 季度2 16400.00 43.85%" }, quarters.Select(q => q.Year + " " + q.Month + " " + q.Qty + " " + q.Percentage));
            // other statistics: declarations and USD amount per trading company and quarter / year
            DataTable q4 = new OtherTjProvider().StatisicQuarterFsDataTable(4, 2026, true, 30);
            // Each declaration is listed under the last month of its quarter: January under 3,
            // April and May under 6.
            Assert.Equal(new[] { "宁波示例进出口有限公司 3 1 21000", "宁波示例进出口有限公司 6 1 8800", "杭州远航工贸有限公司 6 1 7600" },
                q4.Rows.Cast<DataRow>().Select(r => r["MergerTypeName"] + " " + r["Month"] + " " + r["TotalNumber"] + " " + r["Jcq"]));
            DataTable years = new OtherTjProvider().StatisicYearDivNumDataTable(2024, 2026, true, 30);
            // In 2026 the first company ranks 1 with 21000 + 8800 = 29800, ahead of 7600.
            Assert.Equal(new[] { "2024 宁波示例进出口有限公司 24800 1", "2024 宁波港通贸易有限公司 22000 2", "2025 宁波示例进出口有限公司 18000 1",
                "2025 杭州远航工贸有限公司 7600 2", "2026 宁波示例进出口有限公司 29800 1", "2026 杭州远航工贸有限公司 7600 2" },
                years.Rows.Cast<DataRow>().Select(r => r["Year"] + " " + r["MergerTypeName"] + " " + r["TotalNumber"] + " " + r["RankNum"]));
        }

        [Fact]
        public void EachYearsProgressIsMeasuredAgainstItsOwnTotal()
        {
            var tj = Progress("2024", "2026");
            var years = (List<CkeTbTJ.ChartTj>)Field<DevExpress.XtraGrid.GridControl>(tj, "gcMonth").DataSource;
            // 2026 = 21000 + 8800 + 7600 = 37400; each year is its own whole, so it reads 100%.
            Assert.Equal(new[] { "2024 46800.00", "2025 25600.00", "2026 37400.00" }, years.Select(y => y.Year + " " + y.Qty));
            Assert.Equal(new[] { "2024年", "2025年", "2026年" }, years.Select(y => y.Month));
            Assert.All(years, y => Assert.Equal(100m, decimal.Parse(y.Percentage.TrimEnd('%'))));
            // 导出Excel: the first export already carries the page's header
            string xlsx = Path.GetTempFileName();
            // The dialog raised after the export is answered No.
            Messages(() => new PrintClass(tj) { PrintHeader = "出口报关单进度" }.ExportToXlsx(xlsx), "No");
            Assert.StartsWith("出口报关单进度", File.ReadAllText(xlsx));
        }

        [Fact]
        public void MonthlyProgressShowsTheChosenYearsMonthsWithTheirCents()
        {
            // Adds cents to 2025, so the monthly view must keep them.
            Declaration("530120250000000555", "2025-08-15", "杭州远航工贸有限公司", 2194.50m, "螺丝");
            var tj = Progress("2024", "2024");
            Field<DevExpress.XtraEditors.ImageComboBoxEdit>(tj, "imageComboBoxEdit1").SelectedIndex = 0;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(tj, "ddlEnd").SelectedItem = "2025";
            Call(tj, "bindData");
            var months = (List<CkeTbTJ.ChartTj>)Field<DevExpress.XtraGrid.GridControl>(tj, "gcMonth").DataSource;
            // Only 2025's months appear even though the range begins in 2024: 18000 / (18000 +
            // 7600 + 2194.50) = 64.76%.
            Assert.Equal(new[] { "2月 18000.00 64.76%", "6月 7600.00 27.34%", "8月 2194.50 7.90%" }, months.Select(m => m.Month + " " + m.Qty + " " + m.Percentage));
        }

        [Fact]
        public void ContractFiguresCoverEveryYearFromStartToEnd()
        {
            // A second server instance on its own port; Global.ServerIp is repointed, and Dispose
            // kills the process.
            Serve("stubs/BgdDownServer/server.py", 18683, null, null);
            Global.ServerIp = "http://127.0.0.1:18683/";
            var tj = new CkeHbTJ();
            Call(tj, "bindCombox");
            Field<DevExpress.XtraEditors.ComboBoxEdit>(tj, "ddlBegin").SelectedItem = "2023";
            Field<DevExpress.XtraEditors.ComboBoxEdit>(tj, "ddlEnd").SelectedItem = "2025";
            Call(tj, "bindData");
            var quarters = (List<CkeHbTJ.DataEntity>)Field<DevExpress.XtraGrid.GridControl>(tj, "gcQuarter").DataSource;
            Assert.Equal(new[] { "2024年1季度 2 30000", "2024年2季度 1 12000", "2025年1季度 3 41000", "2025年2季度 1 9000" },
                quarters.Select(q => q.Time + " " + q.TotalContractCount + " " + q.TotalContractAmount));
            var years = (List<CkeHbTJ.DataEntity>)Field<DevExpress.XtraGrid.GridControl>(tj, "gcYear").DataSource;
            // The years add up their quarters: 2024 = 2 + 1 contracts and 30000 + 12000.
            Assert.Equal(new[] { "2024年 3 42000", "2025年 4 50000" }, years.Select(y => y.Time + " " + y.TotalContractCount + " " + y.TotalContractAmount));
        }

        [Fact]
        public void OtherStatisticsKeepOnlyTheTopRanksAndCountChangeOnTheLastPeriod()
        {
            // The last argument 1 keeps only rank 1 in each period.
            DataTable months = new OtherTjProvider().StatisicMonthFsDataTable(new DateTime(2024, 1, 1), new DateTime(2026, 12, 1), true, 1);
            Assert.DoesNotContain(months.Rows.Cast<DataRow>(), r => (int)r["RankNum"] > 1);
            DataTable years = new OtherTjProvider().StatisicYearFsDataTable(2024, 2026, false, 30);
            // One Jzq value per year for that company, in the order the rows come back.
            Assert.Equal(new[] { 2, -1, 1 }, years.Rows.Cast<DataRow>().Where(r => (string)r["MergerTypeName"] == "宁波示例进出口有限公司").Select(r => (int)r["Jzq"]));
        }

        /// <summary>The month chart's first point of each party: month and figure.</summary>
        static IEnumerable<string> MonthPoints(OtherTJ tj)
        {
            // Series without points are skipped; each remaining one gives its first point's month
            // and value.
            return Field<DevExpress.XtraCharts.ChartControl>(tj, "chartControlMonth").Series.Cast<DevExpress.XtraCharts.Series>()
                .Where(s => s.Points.Count > 0).Select(s => s.Points[0].Argument + " " + s.Points[0].Values[0]);
        }

        [Fact]
        public void OtherStatisticsRedrawOnTheSwitchAndCountAmountsPerMonth()
        {
            // A 0.50 USD declaration in May raises that month's count without a visible change in
            // the chart's amount.
            Declaration("530120260000000444", "2026-05-20", "杭州远航工贸有限公司", 0.50m, "垫圈");
            var tj = new OtherTJ();
            Call(tj, "OtherTJ_Load", null, EventArgs.Empty);
            Field<DevExpress.XtraEditors.DateEdit>(tj, "dateBegin").DateTime = new DateTime(2026, 1, 1);
            Field<DevExpress.XtraEditors.DateEdit>(tj, "dateEnd").DateTime = new DateTime(2026, 12, 1);
            Call(tj, "btnFind_Click", null, EventArgs.Empty);
            // Counting mode: one declaration in January, two in May (7600 and 0.50).
            Assert.Equal(new[] { "1 1", "5 2" }, MonthPoints(tj));
            // 按金额统计 redraws at once: the chart and the grid of each party's months
            Field<DevExpress.XtraEditors.ComboBoxEdit>(tj, "ddlTjType").SelectedIndex = 1;
            Assert.Equal(new[] { "1 21000", "5 7600" }, MonthPoints(tj));
            Assert.Equal(new[] { "宁波示例进出口有限公司 1 21000", "宁波示例进出口有限公司 4 8800", "杭州远航工贸有限公司 5 7600.5" },
                ((DataTable)Field<DevExpress.XtraGrid.GridControl>(tj, "gcMonth").DataSource).Rows.Cast<DataRow>().Select(r => r["MergerTypeName"] + " " + r["DivName"] + " " + r["Jcq"]));
            Field<DevExpress.XtraEditors.DateEdit>(tj, "dateBegin").DateTime = new DateTime(2026, 2, 1);
            Call(tj, "btnFind_Click", null, EventArgs.Empty);
            // Starting in February drops January, so the first company's first point becomes
            // April's 8800.
            Assert.Equal(new[] { "4 8800", "5 7600" }, MonthPoints(tj));
        }

        // ---- settings ----

        static frmSeting Settings()
        {
            var f = new frmSeting();
            // The form is not shown, so its Load handler is invoked directly to fill the controls.
            Call(f, "frmSeting_Load", null, EventArgs.Empty);
            return f;
        }

        [Fact]
        public void SettingsSurviveARestart()
        {
            File.Delete(Ini);
            // Rerunning the static constructor after deleting the file makes SessionManager start
            // from defaults.
            typeof(SessionManager).TypeInitializer.Invoke(null, null);
            var f = Settings();
            Field<Control>(f, "txtWMPath").Text = "/data/wm.db3";
            Field<Control>(f, "txtSCPath").Text = "/data/sc.db3";
            Field<TextBox>(f, "txtPwd").Text = "log123";
            Field<DevExpress.XtraEditors.RadioGroup>(f, "rdoPrintType").SelectedIndex = 1;
            // Print type 1 makes the second password box editable.
            Assert.False(Field<DevExpress.XtraEditors.TextEdit>(f, "txtFpPassWord").Properties.ReadOnly);
            Field<DevExpress.XtraEditors.RadioGroup>(f, "rdoDataType").SelectedIndex = 2;
            Field<CheckBox>(f, "CheckPrintTsl").Checked = true;
            Field<CheckBox>(f, "checkEdit_UpdataUsdAmt").Checked = true;
            Field<Control>(f, "txtSqlServerConnStr").Text = "Server=.;Database=bgd";
            Field<Control>(f, "txtFpWebAddress").Text = "http://127.0.0.1/rpt";
            Field<Control>(f, "txtFpPassWord").Text = "fp1";
            Call(f, "btnSave_Click", null, EventArgs.Empty);
            // A successful save sets DialogResult to Yes.
            Assert.Equal(DialogResult.Yes, f.DialogResult);

            // Rebuilding SessionManager's statics stands for a restart; the new form must read
            // everything back from config.ini.
            typeof(SessionManager).TypeInitializer.Invoke(null, null);
            var g = Settings();
            Assert.Equal("/data/wm.db3", Field<Control>(g, "txtWMPath").Text);
            Assert.Equal("/data/sc.db3", Field<Control>(g, "txtSCPath").Text);
            Assert.Equal("log123", Field<TextBox>(g, "txtPwd").Text);
            Assert.Equal(1, Field<DevExpress.XtraEditors.RadioGroup>(g, "rdoPrintType").SelectedIndex);
            Assert.Equal(2, Field<DevExpress.XtraEditors.RadioGroup>(g, "rdoDataType").SelectedIndex);
            Assert.True(Field<CheckBox>(g, "CheckPrintTsl").Checked);
            Assert.True(Field<CheckBox>(g, "checkEdit_UpdataUsdAmt").Checked);
            Assert.Equal("Server=.;Database=bgd", Field<Control>(g, "txtSqlServerConnStr").Text);
            // The web address is read back with a trailing slash added.
            Assert.Equal("http://127.0.0.1/rpt/", Field<Control>(g, "txtFpWebAddress").Text);
            Assert.Equal("fp1", Field<Control>(g, "txtFpPassWord").Text);
        }

        [Fact]
        public void AFailedCheckStoresNothing()
        {
            File.Delete(Ini);
            typeof(SessionManager).TypeInitializer.Invoke(null, null);
            var f = Settings();
            Field<TextBox>(f, "txtPwd").Text = "log123";
            // The first failed check reports the missing path and stops there.
            Assert.Equal(new[] { "请选择外贸系统路径" }, Messages(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
            Field<Control>(f, "txtWMPath").Text = "/data/wm.db3";
            Field<Control>(f, "txtSCPath").Text = "/data/sc.db3";
            Field<DevExpress.XtraEditors.RadioGroup>(f, "rdoPrintType").SelectedIndex = 1;
            // Print type 1 also requires the web address.
            Assert.Equal(new[] { "富邦打印类型，富邦服务器web地址为必输项" }, Messages(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
            // Neither failed save creates the file.
            Assert.False(File.Exists(Ini));
            Assert.NotEqual(DialogResult.Yes, f.DialogResult);
        }

        [Fact]
        public void PrintRefundRateBoxIsStoredAtOnce()
        {
            File.Delete(Ini);
            var f = Settings();
            Field<CheckBox>(f, "CheckPrintTsl").Checked = true;
            // Ticking the box writes IsPrinttsl at once, with no save click and no section name.
            Assert.Equal("True", new IniFiles(Ini).ReadString(null, "IsPrinttsl", ""));
            Field<CheckBox>(f, "CheckPrintTsl").Checked = false;
            Assert.Equal("False", new IniFiles(Ini).ReadString(null, "IsPrinttsl", ""));
        }
    }
}
