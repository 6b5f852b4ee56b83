/*
 * The declaration list behind the invoicing screen: initBgd loads every export declaration with
 * goods lines from the local database; the toolbar buttons follow the user's menu privileges, and a
 * button on no bar (刷新) joins the main menu; the grid refreshes when a declaration viewer closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace BgdDown
{
    public partial class frmMakeInvoiceByZj
    {
        /// <summary>
        /// Feeds the invoicing grid from the local export declarations, enables each bar item
        /// according to the user's menu privileges, and looks up exchange rates for invoices.
        /// boundManager is set by BindButtons and must be set before BindMenu_SetMenuItemHandler
        /// runs, since the handler walks its items. The closing handlers reload the grid so that
        /// edits made in a viewer show up at once.
        /// </summary>
        private BarManager boundManager;

        private void initBgd()
        {
            // Each call replaces the grid's data source with a freshly read list.
            gcBgd.DataSource = DataOperateByMakeInvoiceZj.instance.GetCkbgdList(null);
        }

        /// <summary>
        /// 工具栏按钮随菜单权限；未放上工具栏的按钮（刷新）放到主菜单上
        /// </summary>
        private void BindButtons(ref BarManager manager)
        {
            this.boundManager = manager;
            // Buttons with no links sit on no toolbar; adding them to MainMenu makes them
            // reachable.
            foreach (BarItem item in manager.Items)
                if (item is BarButtonItem && item.Links.Count == 0)
                    manager.MainMenu.AddItem(item);
            // Called once directly with empty arguments so privileges apply as soon as the buttons
            // are bound.
            BindMenu_SetMenuItemHandler(this, EventArgs.Empty);
        }

        private void BindMenu_SetMenuItemHandler(object sender, EventArgs e)
        {
            // The privilege key is the form name, an underscore and the item name: form frmX with
            // item bbiA checks frmX_bbiA. Every item is enabled or disabled again on each call.
            foreach (BarItem item in boundManager.Items)
                item.Enabled = BgdOperate.PrivilegeBLL.判断菜单权限(this.Name + "_" + item.Name);
        }

        private void frmCkbgdEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            initBgd();
        }

        private void frmRkbgdEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            initBgd();
        }
    }

    /// <summary>
    /// 发票汇率：本地汇率表中币制在某日的汇率
    /// </summary>
    public class InvoiceRate
    {
        public static decimal GetInvoiceRate(string customerCode, string tradeModeCode, int type, DateTime day, string currency)
        {
            // Picks the most recent rate on or before day for the currency. hl_day is compared as
            // yyyy-MM-dd text, which orders the same way as the dates do.
            object v = SQLiteHelper.ExecuteScalar(SQLiteHelper.coonSourceStr, "select linkHl from T_Hlcode_Info where linkHlcode = @bz and hl_day <= @day order by hl_day desc limit 1",
                new System.Data.SQLite.SQLiteParameter("@bz", currency), new System.Data.SQLite.SQLiteParameter("@day", day.ToString("yyyy-MM-dd")));
            // When no rate exists on or before that day, the result is 0 rather than an exception.
            return v == null ? 0 : Convert.ToDecimal(v);
        }

        public static Hlcode GetHlcodeList(T_ckbgd_info ckbgd, string customerCode)
        {
            Hlcode h = new Hlcode();
            // Adds one Item per goods line of the declaration, carrying its quantity, amount and
            // rate converted to decimal.
            foreach (BgdOperate.T_ckbgdSub_info sub in DataOperate.instance.GetBgdSubList(ckbgd.bgd_no))
                h.List.Add(new Hlcode.Item() { CusNo = ckbgd.bgd_no, Qty1 = MyControlDev.ConvertHelper.ObjectToDecimal(sub.sl), HlPrice = MyControlDev.ConvertHelper.ObjectToDecimal(sub.je), ZG_HlPrice = MyControlDev.ConvertHelper.ObjectToDecimal(sub.hl) });
            return h;
        }
    }

    public class Hlcode
    {
        public System.Collections.Generic.List<Item> List = new System.Collections.Generic.List<Item>();

        public class Item
        {
            public string CusNo { get; set; }
            public decimal Qty1 { get; set; }
            public decimal HlPrice { get; set; }
            public decimal ZG_HlPrice { get; set; }
        }
    }
}
