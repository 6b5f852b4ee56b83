/*
 * Fetches customs-declaration receipts for a given set of declaration records. The constructor
 * keeps a dictionary whose keys are record IDs. When the form is first shown, those keys are
 * turned into a quoted SQL IN list and the local D_BGD_SJ table is queried for each record's TYBH
 * unified number. Each number is then passed to the single-window helper's GetBgdJg. Processing
 * stops at the first receipt that fails.
 */
using BaseUtility;
using BgdOperate;
using CalsaLia;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BgdDown
{
    public partial class frmDownloadBgdHuiZhi : frmWinBase
    {
        /// <summary>
        /// 并发访问资源
        /// </summary>
        private static readonly object thread_lock = new object();    //创建线程锁对象

        /// <summary>
        /// 单一窗口助手类
        /// </summary>
        private CalsaLia.SingleWindowHelper _BgdHelper = null;

        /// <summary>
        /// 项目批次列表
        /// </summary>
        Dictionary<string, string> _TybhList;

        /// <summary>
        /// 当前值
        /// </summary>
        int currentValue = 0;

        /// <summary>
        /// 最大值
        /// </summary>
        int maxValue = 0;

        /// <summary>
        /// 已成功获取的统一编号列表
        /// </summary>
        List<string> CusRetSeqNoList;

        private System.ComponentModel.IContainer components = null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmDownloadBgdHuiZhi(Dictionary<string, string> _bgdNolist)
        {
            InitializeComponent();

            // Only the keys of this dictionary are used to select rows; its values are never read
            // by the query.
            _TybhList = _bgdNolist;
            CusRetSeqNoList = new List<string>();
            _BgdHelper = new CalsaLia.SingleWindowHelper();
            _BgdHelper.OnWriteLog += _BgdHelper_OnWriteLog;
            _BgdHelper.OnLoginAfter += _BgdHelper_OnLoginAfter;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmDownloadBgdHuiZhi_Shown(object sender, EventArgs e)
        {

            // Each key is wrapped in single quotes and any embedded quote is doubled, so the
            // literal stays intact. For example, keys A1 and O'K give 'A1','O''K'.
            var fid = string.Join(",", _TybhList.Select(c => "'" + c.Key.Replace("'", "''") + "'"));
            var ftybh = string.Join(",", _TybhList.Select(c => c.Value));

            // IDs that have no row in D_BGD_SJ return nothing, so no receipt is requested for
            // them.
            string sql = @"SELECT id,TYBH FROM D_BGD_SJ WHERE ID IN (" + fid + ")";
            DataTable dt = Frm_Login.SqliteHelper.ExecuteDataTable(sql);
            maxValue = dt.Rows.Count;
            progressBar.Properties.Maximum = Math.Max(maxValue, 1);

            foreach (DataRow dr in dt.Rows)
            {
                BgdRetResult ret = _BgdHelper.GetBgdJg(dr["TYBH"].ToString());
                progressBar.Position = ++currentValue;

                // The first failure ends the run and is shown with its row in frmShowFail; receipts
                // already fetched remain fetched.
                if (ret.success == false)
                {
                    DataTable fail = dt.Clone();
                    fail.ImportRow(dr);
                    new frmShowFail() { Msg = string.Format("回执信息接收失败,失败原因：{0}", ret.message), dt = fail }.ShowDialog(this);
                    return;
                }
                CusRetSeqNoList.Add(dr["TYBH"].ToString());
            }
            ShowLog(string.Format("回执下载完成：{0}/{1}", CusRetSeqNoList.Count, maxValue));
        }

        /// <summary>
        /// 在窗口的日志列表中显示一行
        /// </summary>
        private void ShowLog(string msg)
        {
            lbcLog.Items.Add(msg);
            lbcLog.SelectedIndex = lbcLog.Items.Count - 1;
            lbcLog.Refresh();
        }

        /// <summary>
        /// 单一窗口登录前触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _BgdHelper_OnWriteLog(object sender, WriteLogArgs e)
        {
            // Passes the helper's log text to Logger unchanged, and shows it.
            Logger.WriteLog(e.content);
            ShowLog(e.content);
        }

        /// <summary>
        /// 单一窗口登录后触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _BgdHelper_OnLoginAfter(object sender, LoginCompletedArgs e)
        {
            // The login result message is logged the same way as ordinary log text.
            Logger.WriteLog(e.message);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base class is always
            // called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
