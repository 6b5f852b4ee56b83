/*
 * Tests 005's invoice screens by showing each form, setting private controls and calling private
 * handlers through Reflect.Call. They run over a new database from LocalDatabase.Create and a
 * temporary folder for generated files. The constructor sets the logged-in user's tax number,
 * qualification number and invoice right level in the static context, which the seller check and
 * the lists read. Dispose closes every open form and deletes the folder and the database.
 * Dialogs.Messages collects message boxes, SaveAs answers the save dialog, and NPOI builds the
 * .xls invoice files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BgdDown;
using BgdDown.Common;
using MainProduct.FormCommon;
using NPOI.HSSF.UserModel;
using Xunit;
using static Tests.Reflect;
using static Tests.BgdDown.Dialogs;

namespace Tests.BgdDown
{
    /// <summary>
    /// 005's invoice screens: the invoice file import (frmImportFp), the invoice list of declarations
    /// (frmMakeInvoiceBgd) and the declaration invoice subjects (frmMakeInvoiceByZj), over a copy of Data/BgdDown.sql.
    /// </summary>
    [Collection("BgdDown")]
    public class InvoiceTests : IDisposable
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly string db = LocalDatabase.Create();
        /// <summary>
        /// A unique folder per test instance, so generated files never collide between tests.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "inv" + Guid.NewGuid().ToString("N"));

        public InvoiceTests()
        {
            Directory.CreateDirectory(dir);
            context.user_Info.nsrdj_no = "91330200712345678X";
            context.user_Info.zghm = "330200712345";
            // Level 1 passes the seller check for the user's own tax number; the seller-check test
            // changes it.
            context.s_UserRight.TFpGjyOrSs = 1;
        }

        public void Dispose()
        {
            // Copied to a list first, because closing a form removes it from OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Directory.Delete(dir, true);
            File.Delete(db);
        }

        object Sql(string sql)
        {
            // Opens a new connection per statement and disposes it at once; the scalar is the
            // first column of the first row, so SQLite counts arrive as long.
            using (var cn = new SQLiteConnection("Data Source=" + db))
            {
                cn.Open();
                return new SQLiteCommand(sql, cn).ExecuteScalar();
            }
        }

        /// <summary>Runs action and answers the save-file dialog it shows with path.</summary>
        internal static void SaveAs(Action action, string path)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "DialogForm" && f.Visible)
                    {
                        // Stopped before answering, so a later tick cannot answer the same dialog
                        // again while it closes.
                        timer.Stop();
                        // The visible dialog form is only a view; its FileDialog comes from the
                        // private owner field. The file name is typed and the save button pressed
                        // through FileDialog's private members.
                        object dialog = f.GetType().GetField("owner", Hidden).GetValue(f);
                        ((Control)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(dialog)).Text = path;
                        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Hidden).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        /// <summary>An .xls invoice list: a header row (销售方纳税人识别号 among them), then the given rows.</summary>
        string Xls(params string[][] rows)
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("发票");
            string[] header = { "发票代码", "发票号码", "销售方纳税人识别号" };
            // Row 0 is the header, so the loop runs rows.Length + 1 times and sheet row r takes
            // rows[r - 1]; Xls() with no rows writes only the header.
            for (int r = 0; r <= rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                string[] cells = r == 0 ? header : rows[r - 1];
                for (int c = 0; c < cells.Length; c++) row.CreateCell(c).SetCellValue(cells[c]);
            }
            // Files are named by row count, so two calls with the same count in one test write the
            // same file.
            string path = Path.Combine(dir, "fp" + rows.Length + ".xls");
            using (var f = File.Create(path)) book.Write(f);
            return path;
        }

        static List<string> Import(string path)
        {
            var form = new frmImportFp();
            form.Show();
            Field<Control>(form, "txtFpPath").Text = path;
            return Messages(() => Call(form, "sbOk_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void ImportReadsEveryRowOfTheFileUnderTheSellerColumnName()
        {
            string path = Xls(new[] { "3300231130", "00000001", "91330200712345678X" },
                              new[] { "3300231140", "00000002", "91330200712345678X" },
                              new[] { "4400231130", "00000003", "91440300MA5XXXXX01" });
            var args = new object[] { path, null };
            // ExcelToDataTable's second parameter is out, so it is passed in the args array; the
            // seller column comes back named 卖方纳税人识别号, not as in the header.
            var table = (DataTable)Call(new frmImportFp(), "ExcelToDataTable", args);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("3300231130", table.Rows[0]["发票代码"]);
            Assert.Equal("91440300MA5XXXXX01", table.Rows[2]["卖方纳税人识别号"]);
        }

        [Fact]
        public void ImportOfABadFileOrOfAFileWithoutInvoicesSaysThereIsNoneToReceive()
        {
            // A text file, an empty list, a one-row list and a file that is not a workbook all end
            // with the same message.
            string text = Path.Combine(dir, "fp.txt");
            File.WriteAllText(text, "发票代码,发票号码\n3300231130,00000001\n");
            Assert.Equal(new[] { "数据导入失败:没有可接收的发票." }, Import(text));
            Assert.Equal(new[] { "数据导入失败:没有可接收的发票." }, Import(Xls()));
            Assert.Equal(new[] { "数据导入失败:没有可接收的发票." }, Import(Xls(new[] { "3300231130", "00000001", "91330200712345678X" })));
            string notExcel = Path.Combine(dir, "fake.xls");
            File.WriteAllText(notExcel, "not a workbook");
            Assert.Equal(new[] { "数据导入失败:没有可接收的发票." }, Import(notExcel));
        }

        [Fact]
        public void ImportWithoutAFileAsksForOne()
        {
            // Path text that is only blanks counts as no file.
            Assert.Equal(new[] { "请选择发票文件" }, Import("   "));
        }

        [Fact]
        public void OnlyTheLoggedInSellerWithAnInvoiceRightPassesTheSellerCheck()
        {
            var form = new frmImportFp();
            // The tax number must match the user's exactly; a leading space fails.
            Assert.True((bool)Call(form, "Isxfsh", "91330200712345678X"));
            Assert.False((bool)Call(form, "Isxfsh", "91440300MA5XXXXX01"));
            Assert.False((bool)Call(form, "Isxfsh", " 91330200712345678X"));
            // Level 2 passes like level 1, while level 0 refuses even the user's own number.
            context.s_UserRight.TFpGjyOrSs = 2;
            Assert.True((bool)Call(form, "Isxfsh", "91330200712345678X"));
            context.s_UserRight.TFpGjyOrSs = 0;
            Assert.False((bool)Call(form, "Isxfsh", "91330200712345678X"));
            // level 3 (all): only with a 12-character qualification number, and only on the system whose id is 3
            context.s_UserRight.TFpGjyOrSs = 3;
            Assert.True((bool)Call(form, "Isxfsh", "91330200712345678X"));
            // A 10-character qualification number makes level 3 refuse.
            context.user_Info.zghm = "3302007123";
            Assert.False((bool)Call(form, "Isxfsh", "91330200712345678X"));
        }

        [Fact]
        public void InvoiceListPreviewsTheUnprintedDeclarationsAndDatesThemToday()
        {
            var form = new frmMakeInvoiceBgd();
            form.Show();
            var grid = Field<TPGridView>(form, "gvBgd");
            // Four declarations are listed; 530120240000000101 is not, being the one printed on
            // 2024-02-01, as the next test shows.
            Assert.Equal(4, grid.RowCount);
            Assert.DoesNotContain(Enumerable.Range(0, 4), i => (string)grid.GetRowCellValue(i, "bgdh") == "530120240000000101");

            // Making the list opens a preview holding the declarations, stamps today's print date
            // on four rows of t_fpqd_bgd and selects today in the date box; the grid still shows
            // four.
            Call(form, "bbiMakeInvoice_ItemClick", null, null);
            Form preview = Application.OpenForms.Cast<Form>().Last(f => f.Text == "打印预览");
            Assert.Contains("530120250000000505", preview.Controls[0].Text);
            Assert.Contains("纺织品", preview.Controls[0].Text);
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Equal(4L, Sql("select count(*) from t_fpqd_bgd where dyrq = '" + today + "'"));
            Assert.Equal(today, Field<Control>(form, "cbmCkrq").Text);
            Assert.Equal(4, grid.RowCount);
        }

        [Fact]
        public void TheNumberTypedAndThePrintedDateChooseTheDeclarationsListed()
        {
            var form = new frmMakeInvoiceBgd();
            form.Show();
            var grid = Field<TPGridView>(form, "gvBgd");
            // Typing 0303 narrows the list to the one declaration whose number holds it.
            Field<Control>(form, "txtBgdh").Text = "0303";
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("纺织品", grid.GetRowCellValue(0, "clmc"));
            Field<Control>(form, "txtBgdh").Text = "";
            var dates = Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbmCkrq");
            // Picking an earlier print date lists the declaration printed on that date.
            dates.SelectedIndex = dates.Properties.Items.IndexOf("2024-02-01");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("530120240000000101", grid.GetRowCellValue(0, "bgdh"));
        }

        [Fact]
        public void InvoiceListWithNothingListedSaysSo()
        {
            var form = new frmMakeInvoiceBgd();
            form.Show();
            Field<Control>(form, "txtBgdh").Text = "999999";
            Assert.Equal(new[] { "没有可生成发票清单的报关单" }, Messages(() => Call(form, "bbiMakeInvoice_ItemClick", null, null)));
            // The table still has its one row, so a refused run stamps nothing.
            Assert.Equal(1L, Sql("select count(*) from t_fpqd_bgd"));
        }

        [Fact]
        public void RefreshListsTheDeclarationsThatHaveGoodsLines()
        {
            // Adds a declaration head with no goods lines before the form loads.
            Sql("insert into T_CkBgd_Info (bgd_no, tradeCode, tradeName) values ('530120250000000606', '3302960004', '无商品项公司')");
            var form = new frmMakeInvoiceByZj();
            form.Show();
            Call(form, "barButtonItem4_ItemClick", null, null);
            var grid = Field<TPGridView>(form, "gvBgd");
            Assert.Equal(5, grid.RowCount);
            Assert.Equal("530120240000000303", grid.GetRowCellValue(2, "CusDeclNo"));
            // GetRowCellDisplayText checks the text shown in the cell, not the stored value.
            Assert.Equal("宁波港通贸易有限公司", grid.GetRowCellDisplayText(2, "CustomerName"));
        }

        [Fact]
        public void ExportWritesTheListedRowsToTheFileChosen()
        {
            var form = new frmMakeInvoiceByZj();
            form.Show();
            Call(form, "barButtonItem4_ItemClick", null, null);
            string path = Path.Combine(dir, "发票科目.xls");
            SaveAs(() => Call(form, "bbiExportExcel_ItemClick", null, null), path);
            string[] lines = File.ReadAllLines(path);
            // The file holds one header line and one line per listed row; the assertions read it
            // as plain text lines.
            Assert.Equal(6, lines.Length);
            Assert.Contains("客户编码", lines[0]);
            Assert.Contains("杭州远航工贸有限公司", lines[5]);
        }

        [Fact]
        public void CustomerSubjectsWithoutACustomerFilterAskForOne()
        {
            var form = new frmMakeInvoiceByZj();
            form.Show();
            Call(form, "barButtonItem4_ItemClick", null, null);
            // Neither an empty filter nor a prefix filter on CustomerCode names a single customer,
            // so both are refused.
            Assert.Equal(new[] { "请设置客户！" }, Messages(() => Call(form, "bbiCustomerList_ItemClick", null, null)));
            Field<TPGridView>(form, "gvBgd").ActiveFilterString = "StartsWith([CustomerCode], '33')";
            Assert.Equal(new[] { "请设置客户！" }, Messages(() => Call(form, "bbiCustomerList_ItemClick", null, null)));
        }

        [Fact]
        public void CustomerSubjectsListTheCustomerTypedInTheFilterRow()
        {
            var form = new frmMakeInvoiceByZj();
            form.Show();
            Call(form, "barButtonItem4_ItemClick", null, null);
            // The filter row is found in the control tree: the single Panel in gcBgd, its first
            // child, and the TextBox whose Tag is the CustomerCode column.
            var filterRow = Field<Control>(form, "gcBgd").Controls.OfType<Panel>().Single().Controls[0];
            filterRow.Controls.OfType<TextBox>().Single(b => ((DevExpress.XtraGrid.Columns.GridColumn)b.Tag).FieldName == "CustomerCode").Text = "3302960002";
            Assert.Equal(1, Field<TPGridView>(form, "gvBgd").RowCount);

            DataTable subjects = null;
            // The subject list opens modally, so WhileModal reads its grid's DataSource while it
            // is open; the customer typed has exactly one declaration.
            Tests.Evritro.EvritroFixture.WhileModal<MyControlDev.BaseClass.frmSubjectListCode>(() => Call(form, "bbiCustomerList_ItemClick", null, null),
                list => subjects = (DataTable)Field<DataGridView>(list, "grid").DataSource);
            Assert.Equal("530120240000000303", subjects.Rows.Cast<DataRow>().Single()["bgd_no"]);
        }
    }
}
