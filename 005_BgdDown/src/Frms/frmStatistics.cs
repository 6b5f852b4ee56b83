/*
 * 统计分析: hosts the three statistics views in tabs: contract amounts by month, quarter and year
 * (CkeHbTJ), monthly/quarterly progress of the export declarations against the year's total
 * (CkeTbTJ, its rows made here from T_CkBgd_Info), and the other figures by a chosen field
 * (OtherTJ).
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
            this.Controls.Add(tabs);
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
            DataTable dt = DataOperate.instance.GetDataTable("select substr(jgRq_day, 1, 4) y, substr(jgRq_day, 6, 2) m, sum(cast(jeUSD as decimal)) qty from T_CkBgd_Info where ifnull(jgRq_day, '') <> '' group by y, m order by y, m");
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
