/*
 * Loading the form, choosing a printed date in cbmCkrq and each change of txtBgdh all call the one
 * routine bindBgdList, so every filter change goes through the same refresh path. It lists the export
 * declarations not yet printed (or, with a date chosen, those printed that day) whose number holds the
 * text typed; 生成发票清单 previews the list for printing and dates unprinted ones today (t_fpqd_bgd).
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BgdOperate;

namespace BgdDown
{
    /// <summary>
    /// 生成发票清单
    /// </summary>
    public partial class frmMakeInvoiceBgd : frmWinBase
    {
        public frmMakeInvoiceBgd()
        {
            // The designer code attaches the Load, SelectedIndexChanged, EditValueChanged and
            // ItemClick handlers here, so none of the methods below run without this call.
            InitializeComponent();
        }

        private void frmMakeInvoiceBgd_Load(object sender, EventArgs e)
        {
            #region 代码
            bindCkrq();
            bindBgdList(); 
            #endregion
        }

        /// <summary>
        /// 已打印的日期（首项空白即未打印）
        /// </summary>
        private void bindCkrq()
        {
            cbmCkrq.Properties.Items.Clear();
            cbmCkrq.Properties.Items.Add("");
            foreach (DataRow r in SQLiteHelper.ExecuteDataTable("select distinct dyrq from t_fpqd_bgd order by dyrq desc").Rows)
                cbmCkrq.Properties.Items.Add(r["dyrq"].ToString());
        }

        /// <summary>
        /// 绑定报关单数据
        /// </summary>
        private void bindBgdList()
        {
            #region 代码
            // 选了已打印的日期时列出该日打印的报关单，否则列出未打印的；报关单号按输入的文字筛选
            string rq = cbmCkrq.Text;
            string sql = "select a.bgd_no as bgdh, a.cpmc as clmc, a.jgRq_day as ckrq, a.jeUSD as cjzj, a.bz, a.hl, a.sl from T_CkBgd_Info a"
                + " left join t_fpqd_bgd b on a.bgd_no = b.bgd_no where " + (rq == "" ? "b.bgd_no is null" : "b.dyrq = @rq")
                + " and a.bgd_no like @bgdh order by a.bgd_no";
            DataTable dt = SQLiteHelper.ExecuteDataTable(SQLiteHelper.coonSourceStr, sql, new SQLiteParameter("@rq", rq), new SQLiteParameter("@bgdh", "%" + txtBgdh.Text.Trim() + "%"));
            dt.Columns.Add("xh", typeof(int));
            for (int i = 0; i < dt.Rows.Count; i++)
                dt.Rows[i]["xh"] = i + 1;
            gcBgd.DataSource = dt;
            #endregion
        }

        private void cbmCkrq_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 代码

            // The combo's text editor is disabled, so this runs only when a listed date is picked.
            bindBgdList(); 
            #endregion
        }

        private void txtBgdh_EditValueChanged(object sender, EventArgs e)
        {
            #region 代码

            // This runs on each edit of the text, so typing calls the refresh once per change.
            bindBgdList(); 
            #endregion
        }

        /// <summary>
        /// 生成发票清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiMakeInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 代码
            DataTable dt = gcBgd.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                Box("没有可生成发票清单的报关单");
                return;
            }
            // 所列报关单的发票清单（打印预览，在其中打印）；未打印的记下今天为打印日期，并转到该日期
            gcBgd.ShowPrintPreview();
            if (cbmCkrq.Text == "")
            {
                string rq = DateTime.Now.ToString("yyyy-MM-dd");
                foreach (DataRow r in dt.Rows)
                    SQLiteHelper.ExecuteNonQuery(SQLiteHelper.coonSourceStr, CommandType.Text, "insert into t_fpqd_bgd (bgd_no, dyrq) values (@bgdh, @rq)", new SQLiteParameter("@bgdh", r["bgdh"]), new SQLiteParameter("@rq", rq));
                bindCkrq();
                cbmCkrq.SelectedIndex = cbmCkrq.Properties.Items.IndexOf(rq);
            }
            #endregion
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 代码

            // The bbiClose button has the Alt+F4 shortcut, so that key also ends here.
            this.Close(); 
            #endregion
        }
    }
}
