/*
 * Checks the rules under the windows of the Evritro program: start-up argument errors, the SSO
 * object, search scope, the date filter, list type, cell clicks, the version toast, download
 * ranges and the attachment dialog. All tests share the T008 database that EvritroFixture filled.
 * The constructor and Dispose point DataOperate back at T008 without recreating it, which undoes
 * the switch to T009. Windows come from Main and OpenList, which call private handlers through
 * Reflect.Call. They are kept in opened and disposed after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MainProduct.Business;
using MainProduct.Evritro;
using MainProduct.FormCommon;
using MainProduct.Model;
using Xunit;
using static Tests.Evritro.EvritroFixture;
using static Tests.Reflect;
using BizEvritro = MainProduct.Business.Evritro;

namespace Tests.Evritro
{
    /// <summary>The rules 008's windows rest on: arguments, SSO, list scope and filters, download ranges.</summary>
    [Collection("Evritro")]
    public class EvritroRulesTests : IDisposable
    {
        readonly List<Form> opened = new List<Form>();
        static BizEvritro Biz { get { return BLLFactory<BizEvritro>.Instance; } }

        public EvritroRulesTests()
        {
            UseSite(Site, false);
        }

        public void Dispose()
        {
            foreach (Form f in opened) f.Dispose();
            // Points DataOperate back at T008 after a test that switched to T009, so the next test
            // sees the collection database.
            UseSite(Site, false);
        }

        EmlForm OpenList(frmMain main, string button)
        {
            // The handler is found by name, for example "bbiEmsCk_ItemClick", and called with null
            // sender and arguments.
            Call(main, button + "_ItemClick", null, null);
            frmWinBase container = Field<frmWinBase>(main, "frmwb");
            opened.Add(container);
            // Runs pending messages before MdiChildren is read. The list just opened is taken as
            // the last MDI child of the frmwb container.
            Application.DoEvents();
            return (EmlForm)container.MdiChildren.Last();
        }

        frmMain Main()
        {
            // Token "TK8" is the one the SSO test shows mapping to company code AG8 for site T008.
            var main = new frmMain(Site, "TK8");
            opened.Add(main);
            main.Show();
            Application.DoEvents();
            return main;
        }

        static string[] WorkNos(EmlForm list)
        {
            // Reads the grid's bound list directly, so the order asserted is the order of that
            // list.
            return ((List<t_evritro_EmlHead>)Field<MainProduct.FormCommon.TPGridControl>(list, "gcEml").DataSource).Select(r => r.etpsPreentNo).ToArray();
        }

        [Theory]
        [InlineData("A|B|C")]
        [InlineData("   ")]
        public void AMalformedArgumentEndsWithTheMessageAndIsLogged(string arg)
        {
            // The argument is passed in quotes. The test expects a window titled 业务系统 and expects
            // the process to end.
            var titles = X11Windows.StartAndClose(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainProduct.Evritro.exe"), "\"" + arg + "\"", "业务系统", out bool ended);
            Assert.Contains("业务系统", titles);
            Assert.True(ended);
            // The error log is named after today's date inside 日志 under the base directory. It
            // must hold "参数错误:" followed by the argument and a newline.
            string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "日志", "Err" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
            Assert.Contains("参数错误:" + arg + Environment.NewLine, log);
        }

        [Fact]
        public void TheSsoObjectIsGivenOnlyForTheCompanysOwnToken()
        {
            AgentInfo.Cpcode = Site;
            AgentInfo.Token = "TK8";
            // Only token TK8 for Cpcode T008 yields a company code. Any other token still returns
            // an object, but with CompanyCode null.
            Assert.Equal("AG8", APIList.Instance.GetApiObj_SSO().CompanyCode);
            AgentInfo.Token = "other";
            Assert.Null(APIList.Instance.GetApiObj_SSO().CompanyCode);
        }

        [Fact]
        public void ASearchFindsNumbersAndNamesWithinTheListsType()
        {
            // The second argument limits the search to one type: a work number or part of a trade
            // name finds the book under "EMS|M", and the same number under "EMS|I" finds nothing.
            Assert.Equal(new[] { "W2026002" }, Biz.GetEmlHeadBySearch("W2026002", "EMS|M").Select(h => h.etpsPreentNo));
            Assert.Equal(new[] { "W2026002" }, Biz.GetEmlHeadBySearch("宁波东岸", "EMS|M").Select(h => h.etpsPreentNo));
            Assert.Empty(Biz.GetEmlHeadBySearch("W2026002", "EMS|I"));
        }

        [Fact]
        public void ADatePickedNarrowsTheListAndASearchResetsTheDate()
        {
            // Adds an extra book dated 2026-01-05 so the date combo offers that day. The finally
            // block deletes it, keeping T008 at six books.
            SQLiteHelper.ExecuteNonQuery(DataOperate.coonSourceStr, "insert into tconemsdown (SeqNo, WorkNo, EmsNo, EmsType, DecTypeCode, Addtime) values ('old', 'W-OLD', 'X-OLD', 'EMS', 'M', '2026-01-05 08:00:00')", null);
            try
            {
                EmlForm list = OpenList(Main(), "bbiEmsCk");
                ComboBoxEdit dates = Field<ComboBoxEdit>(list, "cmbInputTime");
                Assert.Equal(new[] { "W2026002", "W-OLD" }, WorkNos(list));
                // Picking a date leaves only that day's book.
                dates.SelectedIndex = dates.Properties.Items.IndexOf("2026-01-05");
                Assert.Equal(new[] { "W-OLD" }, WorkNos(list));
                Assert.Equal("2026-01-05", dates.SelectedItem);
                // Typing search text resets the date combo to index 0 and keeps the text.
                Field<TextEdit>(list, "txtCx").Text = "W2026";
                Assert.Equal(new[] { "W2026002" }, WorkNos(list));
                Assert.Equal(0, dates.SelectedIndex);
                Assert.Equal("W2026", Field<TextEdit>(list, "txtCx").Text);
            }
            finally
            {
                DataOperate.instance.ExecuteNonQuery("delete from tconemsdown where SeqNo = 'old'");
            }
        }

        [Fact]
        public void AListKeepsItsTypeWhenAnotherButtonIsClicked()
        {
            frmMain main = Main();
            EmlForm first = OpenList(main, "bbiEmsCk");
            // Opening another list with a different button must not change the first list's type.
            // Rebinding the first list still shows only its own book.
            OpenList(main, "bbiEml");
            Call(first, "bindData");
            Assert.Equal(new[] { "W2026002" }, WorkNos(first));
        }

        [Fact]
        public void OnlyTheTaggedColumnOpensTheLines()
        {
            EmlForm list = OpenList(Main(), "bbiEml");
            GridView gv = Field<MainProduct.FormCommon.TPGridView>(list, "gvEml");
            // A click on the seqNo column opens no lines window. In EvritroTests, a click on emlNo
            // does open one.
            Call(list, "gvEml_RowCellClick", gv, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, gv.Columns.ColumnByFieldName("seqNo"), "x"));
            Assert.Empty(Application.OpenForms.OfType<frmEmlDetails>());
        }

        [Fact]
        public void WithAListOpenTheVersionIsToldInAToast()
        {
            frmMain main = Main();
            OpenList(main, "bbiEml");
            Call(main, "barStaticItem2_ItemClick", null, null);
            // The toast is taken to be the last open form. Its first control's text names the
            // newer version 1.0.1.0.
            Form toast = Application.OpenForms.Cast<Form>().Last();
            Assert.Contains("1.0.1.0", toast.Controls[0].Text);
            toast.Close();
        }

        [Fact]
        public void ADownloadTakesTheBooksDeclaredInItsRangeAndADownloadAgainReplacesThem()
        {
            // T009 is recreated empty so this test leaves T008 alone. Dispose switches back.
            UseSite("T009", true);
            Download(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31));
            Assert.Equal(new[] { "W2026004", "W2026005", "W2026006" }, DataOperate.instance.GetDataTable("select WorkNo from tconemsdown order by WorkNo").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            Download(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31));
            // The second download over the same December range keeps three books, so it replaces
            // them rather than appending.
            Assert.Equal(3, Count("tconemsdown"));
            Assert.Equal(new[] { "I", "C" }, Biz.GetEmlBodyList("Z3302J000004", "JGMYZC|JGMYZC").Select(l => l.mtpckEndprdTypecd));
        }

        [Fact]
        public void TheAttachmentDialogShowsCodesInTheNameBoxes()
        {
            // The name boxes show the raw codes as given, "01" and "pdf".
            var dialog = new frmEmsInvtAcmp_Detail(new t_evritro_EmsInvtAcmp { acmpFormTypeCD = "01", acmpBlsStatus = "2", acmpFormFmt = "pdf" });
            Assert.Equal("01", Field<Control>(dialog, "textEdit_acmpFormTypeCDname").Text);
            Assert.Equal("pdf", Field<Control>(dialog, "textEdit_acmpFormFmtname").Text);
            dialog.Dispose();
        }
    }
}
