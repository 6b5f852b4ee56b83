/*
 * Drives the main window and several list forms in-process, calling private handlers and reading
 * private controls through Reflect's Call and Field. Each test gets its own instance, so each one
 * builds a fresh database copy, starts the server script on Port, points Global.ServerIp at it and
 * applies the BGD001 login before any form is built. Dialogs.Messages runs an action and returns
 * the texts of the message boxes it raised; its second argument names the button that answers
 * them. Dispose closes every open form, kills the server and deletes the database copy, so nothing
 * carries into the next test of the "BgdDown" collection, whose tests xUnit never runs in
 * parallel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BgdDown;
using BgdDown.Frms.BgdDown;
using DevExpress.XtraBars;
using Xunit;
using static Tests.Reflect;
using static Tests.BgdDown.Dialogs;

namespace Tests.BgdDown
{
    /// <summary>005's main window as BGD001 (logged in through stubs/BgdDownServer) opens the modules, over a copy of Data/BgdDown.sql.</summary>
    [Collection("BgdDown")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Grid uses these flags to read the private grid field of frmListBase.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Used both to start the server and to build Global.ServerIp, so the two always agree;
        /// PrintStatsSettingsTests starts the same script on 18683.
        /// </summary>
        const int Port = 18682;
        readonly Process server;
        /// <summary>
        /// Field initializers run before the constructor body, so Global.DbPath already names the
        /// new copy when the login below runs.
        /// </summary>
        readonly string db = LocalDatabase.Create();

        public MainWindowTests()
        {
            // Started before the login, which goes through this server.
            server = StandIn.Start("stubs/BgdDownServer/server.py", Port);
            Global.ServerIp = "http://127.0.0.1:" + Port + "/";
            Global.SbSysPath = Path.GetTempPath();
            Global.Token = "T123456";
            // Applies the login result's Data globally; the tax-number caption and the refused
            // share permission asserted below come from this login.
            global::BgdDown.Program.ApplyLogin(CommonOperate.Login("BGD001", "T123456").Data);
        }

        public void Dispose()
        {
            // ToList takes a copy first, because closing a form removes it from
            // Application.OpenForms while the loop would still be enumerating it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            server.Kill();
            server.Dispose();
            File.Delete(db);
        }

        [Fact]
        public void TheMainWindowOpensTheModulesItsUserMayUseAndRefusesTheOthers()
        {
            // not shown: closing the main window ends the process
            var main = new frmMain("BGD001", "T123456");
            // The form is never shown, so its Load handler is invoked directly, with a null
            // sender.
            Call(main, "frmMainNew_Load", null, EventArgs.Empty);
            Assert.Equal("税号：91330200712345678X", Field<BarStaticItem>(main, "barStaticItem2").Caption);
            // The share button is hidden for this user; clicking it anyway is refused further
            // down.
            Assert.Equal(BarItemVisibility.Never, Field<BarButtonItem>(main, "bbiShare").Visibility);

            Call(main, "bbiIndex_ItemClick", null, null);
            // Single also checks that the index button opened exactly one frmIndex.
            string info = Field<TextBox>(Application.OpenForms.OfType<frmIndex>().Single(), "txtInfo").Text;
            Assert.Contains("企业名称：宁波示例进出口有限公司", info);
            Assert.Contains("服务商：宁波示例服务中心", info);
            Assert.Contains("本地出口报关单：", info);

            // The refusal is the only message raised, and no frmAD may open after it.
            Assert.Equal(new[] { "暂无权限操作此功能，请联系超级管理员操作授权" }, Messages(() => Call(main, "bbiShare_ItemClick", null, null)));
            Assert.Empty(Application.OpenForms.OfType<frmAD>());
        }

        [Fact]
        public void HelpOpensTheFeedbackWhichMailsWhatIsWrittenToTheServiceAgent()
        {
            var mails = new List<string>();
            // Output lines arrive on a background thread, so they are added under a lock on mails.
            using (Process mailServer = StandIn.Start("stubs/MailServer/server.py", 18625, null, null, (s, e) => { if (e.Data != null) lock (mails) mails.Add(e.Data); }))
            {
                var main = new frmMain("BGD001", "T123456");
                Call(main, "frmMainNew_Load", null, EventArgs.Empty);
                Field<BarButtonItem>(main, "bbiHelper").PerformClick();
                var feedback = Application.OpenForms.OfType<frmFeedBack>().Single();
                Button send = feedback.Controls.OfType<Button>().Single();
                // Sending with an empty body raises only the prompt and mails nothing.
                Assert.Equal(new[] { "请输入反馈内容" }, Messages(send.PerformClick));

                Field<TextBox>(feedback, "txtBody").Text = "打印预览缺少原产国";
                Assert.Equal(new[] { "反馈已发送" }, Messages(send.PerformClick));
                Assert.False(feedback.Visible);
                // Waits up to 50 × 100 ms = 5 s for three lines, because delivery is asynchronous.
                for (int i = 0; i < 50 && mails.Count < 3; i++) System.Threading.Thread.Sleep(100);
                mailServer.Kill();
                // Skip(1) leaves out the first output line; the three compared are the envelope
                // with subject, the sender's tax number and the typed body.
                lock (mails)
                    Assert.Equal(new[] { "mail from feedback@example.com to service@example.com: 反馈邮件", "税号：91330200712345678X", "打印预览缺少原产国" }, mails.Skip(1));
            }
        }

        [Fact]
        public void TheSkinListHoldsTheSkinsAndAPickSetsTheLook()
        {
            var main = new frmMain("BGD001", "T123456");
            Call(main, "frmMainNew_Load", null, EventArgs.Empty);
            var skins = Field<RibbonGalleryBarItem>(main, "rgbiSkins");
            var items = skins.Gallery.Groups.SelectMany(g => g.Items).ToList();
            Assert.Contains(items, i => i.Caption == "Office 2013");
            // The skin is a process-wide default, so the previous one is put back in finally for
            // the other tests.
            string before = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            try
            {
                // Calls the gallery's private RaiseItemClick with the chosen item, as a user's
                // click would.
                Call(skins.Gallery, "RaiseItemClick", skins, items.Single(i => i.Caption == "Office 2013"));
                Assert.Equal("Office 2013", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
            }
            finally { DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(before); }
        }

        static DataGridView Grid(frmListBase form)
        {
            // The field is looked up on typeof(frmListBase), not form.GetType(), because GetField
            // with NonPublic | Instance does not return private fields declared on a base class.
            return (DataGridView)typeof(frmListBase).GetField("grid", Hidden).GetValue(form);
        }

        static Button Button(frmListBase form, string text)
        {
            // Single throws if the form has zero or several FlowLayoutPanels, or if no button or
            // several buttons carry the text.
            return form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == text);
        }

        [Fact]
        public void SuppliersAddedAreSavedAndFreeGoodsAreAddedAndDeleted()
        {
            var ghs = new frmGhs();
            ghs.Show();
            Button(ghs, "新增").PerformClick();
            // The seed data holds two suppliers, so 新增 puts the new one at index 2; it is edited
            // through its bound object, not through the cells.
            var supplier = (t_gys_info)Grid(ghs).Rows[2].DataBoundItem;
            supplier.gyscoden = "温州五金厂";
            supplier.gjzwmc = "中国";
            Assert.Equal(new[] { "已保存 1 个供货商" }, Messages(Button(ghs, "保存").PerformClick));
            Assert.Equal(3, Grid(ghs).RowCount);
            // Checks the database itself, not only the grid.
            Assert.Contains(DataOperate.GetGysList(), g => g.gyscoden == "温州五金厂" && g.gjzwmc == "中国");

            var goods = new frmZySpData();
            goods.Show();
            Button(goods, "新增").PerformClick();
            // The seed holds one goods row, and the added row is already in the database with xh
            // "2" without pressing 保存.
            Assert.Equal(2, Grid(goods).RowCount);
            var added = DataOperate.instance.GetQyzyspList().Single(z => z.xh == "2");
            Assert.Equal("宁波示例进出口有限公司", added.czr);
            Grid(goods).ClearSelection();
            // The row is picked by id rather than by position.
            Grid(goods).Rows.Cast<DataGridViewRow>().Single(r => ((t_qyzysp_info)r.DataBoundItem).id == added.id).Selected = true;
            // Answering Yes deletes it, leaving only the seeded row.
            Assert.Equal(new[] { "确定删除选中的 1 条？" }, Messages(Button(goods, "删除").PerformClick, "Yes"));
            Assert.Single(DataOperate.instance.GetQyzyspList());
        }

        [Fact]
        public void DeletingExchangeRatesAsksFirstAndNoKeepsThem()
        {
            var form = new frmExchange();
            form.Show();
            var grid = Grid(form);
            Button delete = Button(form, "删除");
            // Three rates are seeded.
            Assert.Equal(3, grid.RowCount);
            grid.ClearSelection();
            grid.Rows[0].Selected = true;

            Assert.Equal(new[] { "确定删除选中的 1 条汇率？" }, Messages(delete.PerformClick, "No"));
            Assert.Equal(3, grid.RowCount);

            grid.Rows[0].Selected = true;
            Assert.Equal(new[] { "确定删除选中的 1 条汇率？" }, Messages(delete.PerformClick, "Yes"));
            Assert.Equal(2, grid.RowCount);
            // The deletion reaches the database as well as the grid.
            Assert.Equal(2, DataOperate.instance.GetHlList().Count);
        }

        /// <summary>Types text into a cell as a user does, which also selects its row.</summary>
        static void Edit(frmListBase form, int row, string column, string text)
        {
            // CurrentCell moves the focus into the cell and so selects its row; EditingControl
            // exists only between BeginEdit and EndEdit, and EndEdit commits the text to the cell.
            DataGridView grid = Grid(form);
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void EditedRatesAndGoodsNumbersAreAllSavedAndShownAgain()
        {
            var rates = new frmExchange();
            rates.Show();
            // Row 0 is currency 110, as the lookup below shows.
            Edit(rates, 0, "linkHl", "0.9150");
            Edit(rates, 1, "linkHl", "7.1000");
            // Row 1's currency code is read before saving, so its stored rate can be found by
            // code.
            string other = (string)Grid(rates).Rows[1].Cells["linkHlcode"].Value;
            // A single save has to write both edited rows.
            Button(rates, "保存修改").PerformClick();
            Assert.Equal("0.9150", DataOperate.instance.GetHlList().Single(h => h.linkHlcode == "110").linkHl);
            Assert.Equal("7.1000", DataOperate.instance.GetHlList().First(h => h.linkHlcode == other).linkHl);
            Assert.Equal("0.9150", Grid(rates).Rows[0].Cells["linkHl"].Value);

            var goods = new frmZySpData();
            goods.Show();
            // Adds a second row, so rows 0 and 1 can both be edited.
            Button(goods, "新增").PerformClick();
            Edit(goods, 0, "spbh", "8467299000");
            Edit(goods, 1, "spbh", "8302420000");
            Button(goods, "保存修改").PerformClick();
            // Sorted before comparing, so the database's row order does not matter.
            Assert.Equal(new[] { "8302420000", "8467299000" }, DataOperate.instance.GetQyzyspList().Select(z => z.spbh).OrderBy(b => b));
            Assert.Equal("8467299000", Grid(goods).Rows[0].Cells["spbh"].Value);
        }

        [Fact]
        public void PrintListsPreviewTheChosenRowsOrAllWhenNoneIsChosen()
        {
            var label = new frmLabel();
            label.Show();
            var grid = Grid(label);
            grid.ClearSelection();
            // With only row 2 selected, only that declaration may appear in the preview.
            grid.Rows[2].Selected = true;
            Button(label, "打印").PerformClick();
            // Last picks the newest preview window, because the earlier one is still open.
            string text = Application.OpenForms.Cast<Form>().Last(f => f.Text == "打印预览").Controls[0].Text;
            Assert.Contains("530120240000000303", text);
            Assert.DoesNotContain("530120240000000101", text);

            grid.ClearSelection();
            // With nothing selected, every row is printed.
            Button(label, "打印").PerformClick();
            text = Application.OpenForms.Cast<Form>().Last(f => f.Text == "打印预览").Controls[0].Text;
            Assert.Contains("530120240000000101", text);
            Assert.Contains("530120250000000505", text);
        }
    }
}
