/*
 * The pieces the declaration invoicing screen (frmMakeInvoiceByZj) is written against: the menu
 * binding event, prompts, number conversion, the customers of the local declarations, the filter
 * tag handed to the subject-code list, and read-only viewers of an export or import declaration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using BgdDown;
using DevExpress.XtraEditors;

namespace MyControlDev
{
    public class BindMenu
    {
        public delegate void SetMenuItemEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 菜单按钮需要按权限重新设置时触发
        /// </summary>
        public static event SetMenuItemEventHandler SetMenuItemHandler;

        public static void SetMenuItem(object sender)
        {
            // Raises the event only when a handler is attached. Because the event is static,
            // handlers stay attached until they are removed.
            if (SetMenuItemHandler != null) SetMenuItemHandler(sender, EventArgs.Empty);
        }
    }

    public class MessageDialog
    {
        public static void ShowPromptMessage(string message)
        {
            XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public class ConvertHelper
    {
        public static decimal ObjectToDecimal(object o)
        {
            decimal d;
            // null or text that does not parse gives 0. Example: "12.5" gives 12.5, while "abc" or
            // null gives 0.
            return o != null && decimal.TryParse(o.ToString(), out d) ? d : 0;
        }
    }

    /// <summary>
    /// 客户（报关单的经营单位）
    /// </summary>
    public class Js_CustomerData
    {
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }

        public static List<Js_CustomerData> GetAllCustomerData()
        {
            // Gives distinct code and name pairs; blank codes are left out. A code stored under
            // two names yields two entries.
            DataTable dt = SQLiteHelper.ExecuteDataTable("select distinct jydw_code, jydw_name from T_CkBgd_Info where ifnull(jydw_code, '') <> '' order by jydw_code");
            return dt.Rows.Cast<DataRow>().Select(r => new Js_CustomerData() { CustomerCode = r["jydw_code"].ToString(), CustomerName = r["jydw_name"].ToString() }).ToList();
        }
    }

    public class MyTag_FilterAndCustomerCode
    {
        public string CustomerCode { get; set; }
        public string FilterString { get; set; }
    }
}

namespace MyControlDev.BaseClass
{
    /// <summary>
    /// 客户的报关单发票科目（其报关单的商品）
    /// </summary>
    public class frmSubjectListCode : XtraForm
    {
        private readonly DataGridView grid = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public frmSubjectListCode()
        {
            this.Text = "发票科目";
            this.Size = new System.Drawing.Size(800, 500);
            this.Controls.Add(grid);
            this.Load += (s, e) =>
            {
                // The caller sets Tag before the form loads. If Tag is not a
                // MyTag_FilterAndCustomerCode, the query runs with an empty code.
                MyTag_FilterAndCustomerCode tag = this.Tag as MyTag_FilterAndCustomerCode;
                // Joins each declaration's item rows to its head and keeps those whose head has
                // the customer's code, ordered by declaration and item number.
                grid.DataSource = SQLiteHelper.ExecuteDataTable(SQLiteHelper.coonSourceStr,
                    "select b.bgd_no, b.CODE_TS, b.GNBHMC, b.sl, b.je, b.bz from T_CkBgd_Info a join T_CkbgdSub_Info b on a.bgd_no = b.bgd_no where a.jydw_code = @code order by b.bgd_no, b.bgd_xh",
                    new SQLiteParameter("@code", tag == null ? "" : tag.CustomerCode));
            };
        }
    }

    /// <summary>
    /// 报关单查看（出库/入库）：按报关单号显示表头各项
    /// </summary>
    public class frmCkbgdEdit : XtraForm
    {
        public int MainBillType { get; set; }
        public int HWCode { get; set; }
        public BgdOperate.BgdBusiType BusinessType { get; set; }
        protected readonly DataGridView grid = new DataGridView() { Dock = DockStyle.Fill, AllowUserToAddRows = false };

        public frmCkbgdEdit()
        {
            this.Text = "报关单";
            this.Size = new System.Drawing.Size(600, 600);
            this.Controls.Add(grid);
            this.Load += (s, e) =>
            {
                // The grid is editable unless BusinessType is 查看; this is read at load time, so it
                // must be set before the form is shown.
                grid.ReadOnly = BusinessType == BgdOperate.BgdBusiType.查看;
                // HWCode is matched as text against bgd_no.
                DataTable dt = SQLiteHelper.ExecuteDataTable(SQLiteHelper.coonSourceStr, "select * from T_CkBgd_Info where bgd_no = @no", new SQLiteParameter("@no", HWCode.ToString()));
                DataTable items = new DataTable();
                items.Columns.Add("项目");
                items.Columns.Add("内容");
                // Turns the first matching record into 项目/内容 pairs, one per column. With no match,
                // the grid shows the two headers and no rows.
                if (dt.Rows.Count > 0)
                    foreach (DataColumn c in dt.Columns)
                        items.Rows.Add(c.ColumnName, dt.Rows[0][c].ToString());
                grid.DataSource = items;
            };
        }
    }

    public class frmRkbgdEdit : frmCkbgdEdit
    {
    }
}
