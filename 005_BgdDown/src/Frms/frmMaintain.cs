/*
 * The maintained lists: suppliers (供货商资料维护: add rows and save them), company free goods
 * (企业自由商品: add, change, delete) and exchange rates (税费汇率: change a rate, delete). 保存修改
 * stores every row edited since the list was loaded; 删除 takes the selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BgdDown.Frms.BgdDown
{
    /// <summary>
    /// Keeps its own BindingList, so 新增 appends to the same list the grid shows and the new row
    /// appears at once, without any database write.
    /// </summary>
    public class frmGhs : frmListBase
    {
        private BindingList<t_gys_info> list;

        public frmGhs()
        {
            this.Text = "供货商资料维护";
            grid.ReadOnly = false;
            // sxrq gets the full local timestamp and sxrq_day only its date part, from separate
            // DateTime.Now calls.
            AddButton("新增", (s, e) => list.Add(new t_gys_info() { sxrq = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), sxrq_day = DateTime.Now.ToString("yyyy-MM-dd") }));
            AddButton("保存", (s, e) =>
            {
                // A row still holding Guid.Empty as id counts as newly added. Changes made to rows
                // that were loaded from the database are not picked up here. Example: 3 suppliers
                // loaded and 2 added gives 2 rows saved.
                List<t_gys_info> added = list.Where(g => g.id == Guid.Empty).ToList();
                // With no new rows it returns with no message and no reload.
                if (added.Count == 0) return;
                DataOperate.SaveGysList(added);
                Box("已保存 " + added.Count + " 个供货商");
                // Reloading rebuilds the list from the database and, through DataSourceChanged,
                // clears the base's edited set.
                LoadData();
            });
        }

        protected override void LoadData()
        {
            list = new BindingList<t_gys_info>(DataOperate.GetGysList());
            grid.DataSource = list;
        }
    }

    /// <summary>
    /// Unlike suppliers, 新增 writes an empty record straight to the database and reloads, so new
    /// rows are then edited and stored through 保存修改.
    /// </summary>
    public class frmZySpData : frmListBase
    {
        public frmZySpData()
        {
            this.Text = "企业自由商品导入";
            grid.ReadOnly = false;
            AddButton("新增", (s, e) =>
            {
                // nsrshbm is PID and CMCode joined with nothing between them.
                DataOperate.instance.QyzyspAdd(new t_qyzysp_info() { qycode = Global.CMCode, nsrshbm = Global.PID + Global.CMCode, czr = Global.CMName, insertTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                LoadData();
            });
            AddButton("保存修改", (s, e) =>
            {
                // Each edited row is written separately; the reload afterwards rebinds the grid
                // and so empties the edited set.
                foreach (t_qyzysp_info z in EditedItems<t_qyzysp_info>())
                    DataOperate.instance.QyzyspUpdate(z);
                LoadData();
            });
            AddButton("删除", (s, e) =>
            {
                List<Guid> ids = SelectedItems<t_qyzysp_info>().Select(z => z.id).ToList();
                // An empty selection does nothing; otherwise the user must answer Yes to a prompt
                // that shows the row count.
                if (ids.Count == 0 || !YesNoBox("确定删除选中的 " + ids.Count + " 条？", "提示")) return;
                DataOperate.instance.QyzyspDel(ids);
                LoadData();
            });
        }

        protected override void LoadData()
        {
            grid.DataSource = new BindingList<t_qyzysp_info>(DataOperate.instance.GetQyzyspList());
        }
    }

    public class frmExchange : frmListBase
    {
        public frmExchange()
        {
            this.Text = "税费汇率";
            grid.ReadOnly = false;
            AddButton("保存修改", (s, e) =>
            {
                foreach (t_hlcode_info h in EditedItems<t_hlcode_info>())
                {
                    decimal hl;
                    // linkHl is text and is parsed with the current culture. Rows that parse are
                    // saved; each row that fails shows its own error and the loop goes on.
                    // Example: "7.1" stores 7.1, while "abc" shows 汇率不是数字：abc.
                    if (decimal.TryParse(h.linkHl, out hl)) DataOperate.instance.UpdateHl(h.id, hl);
                    else ErrorBox("汇率不是数字：" + h.linkHl);
                }
                // The reload comes after the whole loop, so rates that failed to parse go back to
                // their stored value on screen.
                LoadData();
            });
            AddButton("删除", (s, e) =>
            {
                List<Guid> ids = SelectedItems<t_hlcode_info>().Select(h => h.id).ToList();
                if (ids.Count == 0 || !YesNoBox("确定删除选中的 " + ids.Count + " 条汇率？", "提示")) return;
                DataOperate.instance.DeleteHl(ids);
                LoadData();
            });
        }

        protected override void LoadData()
        {
            grid.DataSource = new BindingList<t_hlcode_info>(DataOperate.instance.GetHlList());
        }
    }
}
