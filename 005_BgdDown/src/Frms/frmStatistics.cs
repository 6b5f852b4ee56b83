/*
 * 统计分析: hosts the three statistics views in tabs: contract amounts by month, quarter and year
 * (CkeHbTJ), monthly/quarterly progress of the export declarations against the year's total
 * (CkeTbTJ, its rows made here from T_CkBgd_Info), and the other figures by a chosen field
 * (OtherTJ). 打印 previews and 导出Excel exports the current page's grids (PrintClass).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BgdDown.Frms.BgdDown
{
    public class frmStatistics : frmWinBase
    {
        public frmStatistics()
        {
            this.Text = "统计分析";
            this.Size = new System.Drawing.Size(1100, 700);
            TabControl tabs = new TabControl() { Dock = DockStyle.Fill };
            AddPage(tabs, "合同交易额统计", new CkeHbTJ());
            AddPage(tabs, "出口报关单进度", new CkeTbTJ() { ChartTjList = ProgressRows() });
            AddPage(tabs, "其他统计", new OtherTJ());
            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 34 };
            bar.Controls.Add(NewButton("打印", (s, e) => Print(tabs).Preview()));
            bar.Controls.Add(NewButton("导出Excel", (s, e) => Print(tabs).ExportToXlsx("")));
            this.Controls.Add(tabs);
            this.Controls.Add(bar);
        }

        private static Button NewButton(string text, EventHandler click)
        {
            Button b = new Button() { Text = text, AutoSize = true };
            b.Click += click;
            return b;
        }

        /// <summary>
        /// 当前页统计的各表格（表头为页名）
        /// </summary>
        private static PrintClass Print(TabControl tabs)
        {
            return new PrintClass((UserControl)tabs.SelectedTab.Controls[0]) { PrintHeader = tabs.SelectedTab.Text };
        }

        private static void AddPage(TabControl tabs, string text, Control control)
        {
            TabPage page = new TabPage(text);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
        }

        /// <summary>
        /// 每月出口报关单美元金额，全年合计为目标
        /// </summary>
        public static List<CkeTbTJ.ChartTj> ProgressRows()
        {
            DataTable dt = DataOperate.instance.GetDataTable("select substr(jgRq_day, 1, 4) y, substr(jgRq_day, 6, 2) m, printf('%.2f', sum(cast(jeUSD as real))) qty from T_CkBgd_Info where ifnull(jgRq_day, '') <> '' group by y, m order by y, m");
            List<CkeTbTJ.ChartTj> rows = dt.Rows.Cast<DataRow>().Select(r => new CkeTbTJ.ChartTj()
            {
                Year = Convert.ToInt32(r["y"]),
                Month = Convert.ToInt32(r["m"]).ToString(),
                Season = (Convert.ToInt32(r["m"]) + 2) / 3,
                Qty = Convert.ToDecimal(r["qty"]),
                Process = "出口报关单",
                iSearch = "出口报关单:美元金额"
            }).ToList();
            foreach (CkeTbTJ.ChartTj r in rows)
            {
                r.All = rows.Where(x => x.Year == r.Year).Sum(x => x.Qty);
                r.Percentage = r.All == 0 ? "0" : Math.Round(r.Qty * 100 / r.All, 2).ToString();
            }
            return rows;
        }
    }
}
