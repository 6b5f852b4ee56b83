/*
 * Runs one test for each job of the Evritro program against the T008 database, which the
 * collection fixture fills once by downloading all of 2026. That download gives six books,
 * W2026001 to W2026006, one per list type. The constructor and Dispose keep DataOperate on T008.
 * Tests that change data work on a copy (T008D), a temporary SQLite file or rows they insert.
 * Windows are opened through frmMain and ribbon handlers called by reflection, and tracked in
 * opened for disposal. Modal forms are handled through WhileModal, and message boxes through
 * Dialogs.Messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MainProduct.Evritro;
using MainProduct.FormCommon;
using MainProduct.Model;
using Xunit;
using static Tests.Evritro.EvritroFixture;
using static Tests.Reflect;

namespace Tests.Evritro
{
    /// <summary>One test per job of 008: start, ribbon load, the six lists, details, export, download, dialogs.</summary>
    [Collection("Evritro")]
    public class EvritroTests : IDisposable
    {
        /// <summary>
        /// Holds every form that Main and OpenList open, disposed in Dispose.
        /// </summary>
        readonly List<Form> opened = new List<Form>();

        public EvritroTests()
        {
            UseSite(Site, false);
        }

        public void Dispose()
        {
            foreach (Form f in opened) f.Dispose();
            // Switches back to T008 after the delete test moved to its copy T008D.
            UseSite(Site, false);
        }

        frmMain Main()
        {
            // Building frmMain with site and token fills AgentInfo from the platform server, as
            // TheMainWindowTakesTheSessionFromThePlatform checks.
            var main = new frmMain(Site, "TK8");
            opened.Add(main);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Clicks a list button of the ribbon and returns the list window it opened.</summary>
        EmlForm OpenList(frmMain main, string button)
        {
            // The handler name is the button name plus "_ItemClick", for example
            // "bbiEml_ItemClick", called with null arguments.
            Call(main, button + "_ItemClick", null, null);
            frmWinBase container = Field<frmWinBase>(main, "frmwb");
            opened.Add(container);
            Application.DoEvents();
            // The cast relies on the list just opened being the last MDI child of the frmwb
            // container.
            return (EmlForm)container.MdiChildren.Last();
        }

        static List<t_evritro_EmlHead> Rows(EmlForm list)
        {
            // Returns the list bound to the grid itself, so assertions see what it holds after a
            // delete or rebind.
            return (List<t_evritro_EmlHead>)Field<TPGridControl>(list, "gcEml").DataSource;
        }

        [Fact]
        public void WithoutArgumentTheProgramEndsWithItsMessage()
        {
            // With an empty argument, the program shows a window titled 业务系统 and ends.
            var titles = X11Windows.StartAndClose(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainProduct.Evritro.exe"), "", "业务系统", out bool ended);
            Assert.Contains("业务系统", titles);
            Assert.True(ended);
        }

        [Fact]
        public void TheMainWindowTakesTheSessionFromThePlatform()
        {
            Main();
            // These values come from the platform server's answer for site T008 with token TK8.
            Assert.Equal(Site, AgentInfo.Cpcode);
            Assert.Equal("AG8", AgentInfo.AgentCode);
            Assert.Equal("测试企业八", AgentInfo.Cpname);
            Assert.Equal("T8_evritro", AgentInfo.CpTableName);
            Assert.Equal("MainProduct.Evritro", AgentInfo.ProgramName);
        }

        [Theory]
        [InlineData("bbiEml", "W2026001")]
        [InlineData("bbiEmsCk", "W2026002")]
        [InlineData("bbiEmsJk", "W2026003")]
        [InlineData("bbiJgmyzc", "W2026004")]
        [InlineData("bbiBshzck", "W2026005")]
        [InlineData("bbiBshzjk", "W2026006")]
        public void EachListButtonListsTheBooksOfItsType(string button, string workNo)
        {
            EmlForm list = OpenList(Main(), button);
            // A list's etpsPreentNo values are the WorkNo of each downloaded book, and each button
            // lists exactly one.
            Assert.Equal(new[] { workNo }, Rows(list).Select(r => r.etpsPreentNo));
        }

        [Fact]
        public void ARowOpensItsLinesAndALineItsDetailDialog()
        {
            EmlForm list = OpenList(Main(), "bbiEml");
            GridView gv = Field<TPGridView>(list, "gvEml");
            GridColumn emlNo = gv.Columns.ColumnByFieldName("emlNo");
            List<t_evritro_EmlImg> lines = null;
            Form detail = null;
            // The action clicks row 0 in the emlNo column with value E33026000001. The timer finds
            // the modal frmEmlDetails, reads its lines, builds a detail form and then closes the
            // lines window.
            WhileModal<frmEmlDetails>(
                () => Call(list, "gvEml_RowCellClick", gv, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, emlNo, "E33026000001")),
                f => { lines = (List<t_evritro_EmlImg>)Field<TPGridControl>(f, "gcBody").DataSource; detail = f.CreateDetail(); });
            // Four lines in order, with M-STL-01 appearing twice. The detail built is an
            // frmEmsImg_Detail showing 热轧钢板 and 12000.
            Assert.Equal(new[] { "M-STL-01", "M-BRG-02", "P-PMP-01", "M-STL-01" }, lines.Select(l => l.gdsMtno));
            Assert.IsType<frmEmsImg_Detail>(detail);
            Assert.Equal("热轧钢板", Field<Control>(detail, "textEdit_gdsnm").Text);
            Assert.Equal("12000", Field<Control>(detail, "textEdit_dclqty").Text);
            detail.Dispose();
        }

        [Fact]
        public void TheExportsWriteTheListedRows()
        {
            EmlForm list = OpenList(Main(), "bbiEmsCk");
            // Both export handlers write fixed file names in the base directory. The old files are
            // deleted first, which does not fail when they are absent, so a previous run's files
            // cannot satisfy the checks.
            string xlsx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gridControl1.xlsx"), pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gridControl1.pdf");
            File.Delete(xlsx);
            File.Delete(pdf);
            Call(list, "bbiExportExcel_ItemClick", null, null);
            Call(list, "bbiExportPDF_ItemClick", null, null);
            Assert.Contains("T3302W000002", File.ReadAllText(xlsx));
            Assert.Contains("T3302W000002", File.ReadAllText(pdf));
        }

        [Fact]
        public void DeleteAsksAndRemovesTheSelectedBookWithItsLines()
        {
            frmMain main = Main();
            // Deleting happens on a copy named T008D so T008 keeps its six books for the other
            // tests. With fresh false, UseSite keeps the copied file.
            string copy = Path.Combine(Application.StartupPath, "T008D" + Global.EvritroFileName);
            File.Copy(Path.Combine(Application.StartupPath, Site + Global.EvritroFileName), copy, true);
            UseSite("T008D", false);
            EmlForm list = OpenList(main, "bbiEml");
            TPGridView gv = Field<TPGridView>(list, "gvEml");
            t_evritro_EmlHead book = Rows(list)[0];
            gv.ClearSelection();
            // With nothing selected, the handler only asks for a row. With row 0 selected and
            // "Yes" given to the confirmation, it deletes.
            Assert.Equal(new[] { "请先选择一行" }, Tests.BgdDown.Dialogs.Messages(() => Call(list, "btnDel_ItemClick", null, null)));
            gv.SelectRow(0);
            Assert.Equal(new[] { "确认要删除选中的手册？" }, Tests.BgdDown.Dialogs.Messages(() => Call(list, "btnDel_ItemClick", null, null), "Yes"));
            Assert.Empty(Rows(list));
            // The book's rows go from all three tables: from tconemsmxjk and tconemsmxcm by EmsNo,
            // and from tconemsdown by SeqNo. From the fixture's counts, tconemsmxjk drops from 11
            // to 8 and tconemsdown from 6 to 5.
            Assert.Equal(0, Count("tconemsmxjk where EmsNo = '" + book.emlNo + "'") + Count("tconemsmxcm where EmsNo = '" + book.emlNo + "'") + Count("tconemsdown where SeqNo = '" + book.seqNo + "'"));
            Assert.Equal(8, Count("tconemsmxjk"));
            Assert.Equal(5, Count("tconemsdown"));
            File.Delete(copy);
        }

        [Fact]
        public void ExportToAnotherDatabaseWritesTheShownBooksWithTheirLines()
        {
            EmlForm list = OpenList(Main(), "bbiEml");
            // A unique file in the temp folder, and the SeqNo of the first book shown.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sqlite"), seqNo = Rows(list)[0].seqNo;
            // SaveAs answers the save dialog with path, while Messages takes the message boxes
            // shown.
            Tests.BgdDown.Dialogs.Messages(() => Tests.BgdDown.InvoiceTests.SaveAs(() => Call(list, "bbiExportSqliteDB_ItemClick", null, null), path));
            // Counts are read from the exported file over its own connection, not through
            // DataOperate.
            Func<string, long> count = sql => Convert.ToInt64(SQLiteHelper.ExecuteDataSet("Data Source=" + path, "select count(*) from " + sql, null).Tables[0].Rows[0][0]);
            Assert.Equal(1, count("tconemsdown where WorkNo = 'W2026001' and SeqNo = '" + seqNo + "'"));
            Assert.Equal(1, count("tconemsdown"));
            // Only the one book shown is written, with the four lines that
            // ARowOpensItsLinesAndALineItsDetailDialog sees for it.
            Assert.Equal(4, count("t_evritro_EmlImg"));
            File.Delete(path);
        }

        [Fact]
        public void TheDownloadWindowFillsTheDatabaseFromTheCustomsClient()
        {
            // These counts come from the fixture's single download, so no test may change them in
            // T008. Deletion therefore runs on a copy.
            Assert.Equal(6, Count("tconemsdown"));
            Assert.Equal(11, Count("tconemsmxjk"));
            Assert.Equal(2, Count("tconemsmxcm"));
            // DjDate is compared as exact text in the form yyyy-MM-dd HH:mm:ss.
            Assert.Equal(1, Count("tconemsdown where WorkNo = 'W2026002' and TradeName = '宁波东岸机械制造有限公司' and DjDate = '2026-11-15 09:30:00'"));
        }

        [Fact]
        public void ThePasswordDialogKeepsWhatIsTyped()
        {
            var dialog = new BasicInfoDialog();
            dialog.Show();
            Field<Control>(dialog, "txtPortPwd").Text = "p@ss8";
            // The OK click stores the password in Global.PortPwd. A new dialog shows it again, so
            // it outlives the first dialog.
            Field<Button>(dialog, "btnOk").PerformClick();
            dialog.Dispose();
            Assert.Equal("p@ss8", Global.PortPwd);
            var again = new BasicInfoDialog();
            again.Show();
            Assert.Equal("p@ss8", Field<Control>(again, "txtPortPwd").Text);
            again.Dispose();
        }

        [Fact]
        public void TheConnectionDialogKeepsWhatIsTyped()
        {
            frmMain main = Main();
            const string conn = "Data Source=127.0.0.1;Initial Catalog=jgmy;User ID=sa;Password=x";
            // The dialog is modal, so both sessions go through WhileModal: the first types the
            // connection string and saves, the second only reads it back.
            WhileModal<frmUpdateSqlServerConn>(() => Call(main, "bbiUpdatePSqlServerConn_ItemClick", null, null),
                f => { Field<Control>(f, "txtSqlServerConnStr").Text = conn; Field<Button>(f, "btnSave").PerformClick(); });
            string shown = null;
            WhileModal<frmUpdateSqlServerConn>(() => Call(main, "bbiUpdatePSqlServerConn_ItemClick", null, null),
                f => shown = Field<Control>(f, "txtSqlServerConnStr").Text);
            Assert.Equal(conn, shown);
        }

        [Fact]
        public void TheVersionCheckReportsTheNewerVersion()
        {
            OperationResult result = MainCommon.CheckLatestProgramVersion();
            Assert.True(result.Success);
            Assert.Contains("1.0.1.0", result.Message);
        }

        [Fact]
        public void TheInventoryViewerShowsTheInventoryOfItsNumber()
        {
            // Adds head S8 and two extension rows, for S8 and S9, that share only PutrecNo E8.
            SQLiteHelper.ExecuteNonQuery(DataOperate.coonSourceStr, "insert into sbck_EmsInvtHead (SeqNo, FileDate, BondInvtNo, InvtDclTime, RltPutrecNo) values ('S8', '2026-12-01', 'QD8', '2026-12-01 10:00:00', 'E8')", null);
            DataOperate.instance.ExecuteNonQuery("insert into sbck_EmsInvtExtJK (SeqNo, PutrecNo, EntryGdsSeqno) values ('S8', 'E8', '1')");
            DataOperate.instance.ExecuteNonQuery("insert into sbck_EmsInvtExtJK (SeqNo, PutrecNo, EntryGdsSeqno) values ('S9', 'E8', '2')");
            var viewer = new frmZcEmsJk_Sub("S8");
            opened.Add(viewer);
            viewer.Show();
            Assert.Equal("QD8", Field<Control>(viewer, "textEdit_bondInvtNo").Text);
            // The stored time "2026-12-01 10:00:00" is shown as the date alone.
            Assert.Equal("2026-12-01", Field<Control>(viewer, "textEdit_invtDclTime").Text);
            TPGridControl ext = Field<TPGridControl>(viewer, "gcEmsInvtExtJK");
            // At first only S8's own row is listed. After the double-click, S9's row shows as
            // well, for two in all.
            Assert.Equal(1, ((System.Data.DataTable)ext.DataSource).Rows.Count);
            Call(viewer, "GvEmsInvtExtJK_DoubleClick", null, EventArgs.Empty);
            Assert.Equal(2, ((System.Data.DataTable)ext.DataSource).Rows.Count);
        }

        [Fact]
        public void EachDetailDialogShowsTheRecordItIsGiven()
        {
            // Each dialog gets a record with one distinctive value. The forms, fields and values
            // arrays are paired by index.
            var forms = new Form[]
            {
                new frmEmsImg_Detail(new t_evritro_ZcEmsImg { gdsnm = "料件甲" }),
                new frmEmsExg_Detail(new t_evritro_ZcEmsExg { gdsnm = "成品乙" }),
                new frmEmsCm_Detail(new t_evritro_ZcEmsCm { mtpckgdsnm = "单耗丙" }),
                new frmEmsInvtAcmp_Detail(new t_evritro_EmsInvtAcmp { blsNo = "单证丁" }),
                new frmEmsInvtExtJK_Detail(new t_evritro_EmsInvtExtJK { gdsNm = "表体戊" }),
                new frmZcEmsInvtAcmp_Detail(new t_evritro_ZcEmsInvtAcmp { blsNo = "单证己" }),
                new frmZcEmsInvtExtJK_Detail(new t_evritro_ZcEmsInvtExtJK { gdsNm = "表体庚" }),
            };
            // Field names differ in case from dialog to dialog (textEdit_gdsnm, textEdit_gdsNm),
            // so each entry names the control of its own dialog.
            string[] fields = { "textEdit_gdsnm", "textEdit_gdsnm", "textEdit_mtpckgdsnm", "textEdit_blsNo", "textEdit_gdsNm", "textEdit_blsNo", "textEdit_gdsNm" };
            string[] values = { "料件甲", "成品乙", "单耗丙", "单证丁", "表体戊", "单证己", "表体庚" };
            for (int i = 0; i < forms.Length; i++)
            {
                Assert.Equal(values[i], Field<Control>(forms[i], fields[i]).Text);
                forms[i].Dispose();
            }
        }
    }
}
