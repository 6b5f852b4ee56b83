/*
 * The other half of frmZcEmsDown: its state, the customs client, the local store it writes to,
 * the message setters and the handlers of the client's EmsInvt events, which pass each downloaded
 * book to the same saving path as EmsHelper_OnEmsQueryData.
 */
using System;
using System.Collections.Generic;
using MainProduct.Evritro;
using MainProduct.Model;

namespace MainProduct
{
    public partial class frmZcEmsDown
    {
        private System.ComponentModel.IContainer components = null;
        private EvritroZcDownType jgmydowntype;
        private List<EmsQueryDetailOption> _seqNolist;
        private DateTime _BeginDt;
        private DateTime _endDt;
        private EmsDownClient _bgd = new EmsDownClient();
        private WinFormDal _winFormDal = new WinFormDal();
        private int _totalCount = 0;
        private List<int> lstRecordRowNo = new List<int>();
        private int _queueCount = 0;
        private int _downOkCount = 0;
        private int _failurecount = 0;
        private int tgcount = 0;
        private int jccount = 0;
        private bool _cancel = false;
        private int _currentProgress = 0;
        /// <summary>
        /// 减免税进度、通关场景、加贸保税 下载的账册
        /// </summary>
        private List<EmsData> lstDownLimitData = new List<EmsData>();
        private List<EmsData> lstDownTGData = new List<EmsData>();
        private List<EmsData> lstDownBSData = new List<EmsData>();

        /// <summary>
        /// With the flag set the group caption shows the message; without it the message is logged.
        /// </summary>
        private void SetMessage(string value, bool flag = false)
        {
            if (flag)
                this.Invoke((Action)(() => { groupBox2.Text = value; }));
            else
                _bgd.WriteLog(value);
        }

        private void setDownLoadEmsMxMessage(string value, bool flag = false)
        {
            SetJinDu(value, flag);
        }

        /// <summary>
        /// Saves one page of a book's lines found by SearchMxList; count is the running total.
        /// </summary>
        private void downLoadEmsMxList(SearchRawEmsInvtListResult ret, int count)
        {
            if (ret == null)
                return;
            string seqNo = ret.ImgList.Count > 0 ? ret.ImgList[0].SeqNo : ret.ExgList.Count > 0 ? ret.ExgList[0].SeqNo : ret.CusmatList.Count > 0 ? ret.CusmatList[0].SeqNo : "";
            InserMxImgSql(seqNo, ret.ImgList);
            InserMxExtSql(seqNo, ret.ExgList);
            InserMxCmSql(seqNo, ret.CusmatList);
            setDownLoadEmsMxMessage("已下载明细:" + count);
        }

        /// <summary>
        /// 账册号, 账册编号 and the number of its lines.
        /// </summary>
        private Tuple<string, string, int> GetEmsDownInfo(EmsData emsData)
        {
            return Tuple.Create(emsData.WorkNo, emsData.EmsNo, emsData.ImgCount + emsData.ExgCount + emsData.CusMatCount);
        }

        private void EmsInvtHelper_OnEmsInvtSearchList(object sender, SearchEmsListArgs e)
        {
            _totalCount = e.TotalCount;
            SetTotalCount(_totalCount);
        }

        private bool EmsInvtHelper_OnEmsInvtBeforeQuery(object sender, DownLoadBeforeArgs e)
        {
            return allowDown(e.SeqNo);
        }

        private void EmsInvtHelper_OnEmsInvtQueryData(object sender, EmsDataArgs e)
        {
            EmsHelper_OnEmsQueryData(sender, e);
        }

        private void EmsInvtHelper_OnEmsInvtQueryFinish(object sender, QueryEmsFinishArgs e)
        {
            EmsHelper_OnEmsQueryFinish(sender, e);
        }
    }

    /// <summary>
    /// Runs the download window's SQL on the local e-ledger database, one statement at a time.
    /// </summary>
    public class WinFormDal
    {
        private static readonly object writeLock = new object();

        public int ExeSql(string sql)
        {
            lock (writeLock)
            {
                return SQLiteHelper.ExecuteNonQuery(DataOperate.coonSourceStr, sql, null);
            }
        }
    }

    public static class utilHelper
    {
        /// <summary>
        /// A quoted SQL literal with inner quotes doubled, or null.
        /// </summary>
        public static string SqlQ(object value)
        {
            return value == null ? "null" : "'" + value.ToString().Replace("'", "''") + "'";
        }

        public static string ToSqlStr(this DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
