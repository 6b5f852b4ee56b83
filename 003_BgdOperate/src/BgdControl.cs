/*
 * Hosts a download panel where the user picks a declaration download scope (everything, a date
 * range, a year and month, or one declaration number) and keeps the settings and running counters
 * for that download. InitializeComponent routes all four radio buttons to the single
 * rdo_CheckedChanged handler and wires the Download and Cancel buttons and the Load event. A host
 * configures the control through public properties and fields such as PortPwd, CpCode,
 * DownMaxCount and the existing-declaration lists. It listens through four public events. The
 * success, failure, total, pass and inspection counters are private fields. They sit next to a
 * static lock object that every instance of the control shares.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using CalsaLia.Belbevan.Model;
using CalsaLia.DaltatraLwJc.Model;
using CalsaLia.Belbevan;
using CalsaLia;
using CalsaLia.SdwsBg;

namespace BgdOperate
{
    public partial class BgdControl: UserControl
    {
        #region 通过事件传递数据
        /// <summary>
        /// These four use the base EventHandler signature, so any data for the host must travel in
        /// an EventArgs subclass or through the control's public members.
        /// </summary>
        public event EventHandler OnCancelEvent;
        public event EventHandler OnInsertBgdEvent;
        public event EventHandler OnChangeWHEvent;
        public event EventHandler OnDownloadedEvent;
        #endregion

        #region 属性
        public String PortPwd { get; set; }
        public String CpCode { get; set; }
        /// <summary>
        /// No initializer and the constructor leaves it alone, so it starts false.
        /// </summary>
        public bool DyckDown_UpdataUsdAmt { get; set; }
        /// <summary>
        /// No initializer and the constructor does not set it, so it starts at 0 until a host
        /// assigns a value.
        /// </summary>
        public int DyckDownType { get; set; }
         /// <summary>
         /// This is 0 until the constructor sets it to 1000; a host can change it afterwards
         /// through the public setter.
         /// </summary>
         public int DownMaxCount { get; set; } 
        #endregion

         
        #region 整理报关单 参数
        /// <summary>
        /// The property has the same name as its enum type. C# still resolves BgdDownType.合格清单 in
        /// the constructor to the enum member, and that member becomes the default.
        /// </summary>
        public BgdDownType BgdDownType { get; set; }
        #endregion

        private String statusText;
        private String noDataText = "暂无数据！";
        private bool isDownloading = false;
        private int downIndex;
        private String downBgdNo = ""; //按报关单号下载时的报关单号
        /// <summary>
        /// 上次下载的所有报关单集合
        /// </summary>
        public  List<String> ExistBgdList;
        /// <summary>
        /// TyBhExistList, ExistBgdList and BdcList have no initializer and the constructor does not
        /// create them, so all three are null until a caller assigns them.
        /// </summary>
        public List<String> TyBhExistList; 
        public List<BgdDownCount> BdcList;
        private int downCount;
        private BgdDownType currentDownType;

        /// <summary>
        /// The empty initializer never survives construction. Field initializers run before the
        /// constructor body, which then assigns DownloadBgd.LoginUrl.
        /// </summary>
        public String WebSite = "";//登录地址
        public BgdDownMode bgdDownMode { get; set; }
        /// <summary>
        /// This is kept separate from the public bgdDownMode property, so the two can hold
        /// different values.
        /// </summary>
        private BgdDownMode currentDownMode;

        bool IsYearWhere = false; //下载范围是否是年月。例如：2018年11月

        public bool IsDownAll = true; //是否下载全部的报关单
        String WhereCkrq = ""; //出库日期过滤
        //下载成功数量
        private int downOkCount;
        //下载失败的数量
        private int downFailureCount;
        //一共需要下载的个数
        private int totalCount = 0, tgCount = 0, jcCount = 0;
        /// <summary>
        /// Both bounds are plain text (yyyy-MM-dd); btnDown_Click sets them from the chosen scope
        /// and leaves them empty when the scope has no date bound.
        /// </summary>
        public string beginDateStr;
        public string endDateStr;
        #region 单一窗口浏览器
        private SingleWindowHelper _BgdHelper;
         
        #endregion

        private DateTime beginDownTime;
        //进度条线程锁，防止多线程冲突
        private static readonly object thread_Lock = new object();

        public BgdControl()
        {
            // This must come first so the designer-created controls and their event wiring exist
            // before the defaults below are applied.
            InitializeComponent();
            this.WebSite = CalsaLia.SdwsBg.DownloadBgd.LoginUrl;
            DownMaxCount = 1000;//最多下载1000条记录
            // A host that needs another type must set BgdDownType after construction, or this
            // assignment overwrites it.
            BgdDownType = BgdDownType.合格清单;

        }

        private void frmBgdDownload_Load(object sender, EventArgs e)
        {
            initData();
            setConfigView();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (isDownloading && _BgdHelper != null)
            {
                OutPut("正在取消下载...");
                _BgdHelper.Cancel();
            }
            OnCancelEvent?.Invoke(this, EventArgs.Empty);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (isDownloading)
                return;
            if (rdoBgdNo.Checked && txtBgdNo.Text.Trim() == "")
            {
                BoxShow.Box("请输入报关单号！");
                return;
            }
            if (rdoRqRange.Checked && dateBegin.DateTime.Date > dateEnd.DateTime.Date)
            {
                BoxShow.Box("开始日期不能大于结束日期！");
                return;
            }
            IsDownAll = rdoDownAll.Checked;
            IsYearWhere = rdoSbym.Checked;
            downBgdNo = rdoBgdNo.Checked ? txtBgdNo.Text.Trim() : "";
            beginDateStr = endDateStr = "";
            if (rdoRqRange.Checked)
            {
                beginDateStr = dateBegin.DateTime.ToString("yyyy-MM-dd");
                endDateStr = dateEnd.DateTime.ToString("yyyy-MM-dd");
            }
            else if (IsYearWhere)
            {
                DateTime month = new DateTime(Convert.ToInt32(cmbYear.Text), Convert.ToInt32(cmbMonth.Text), 1);
                beginDateStr = month.ToString("yyyy-MM-dd");
                endDateStr = month.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            }
            WhereCkrq = beginDateStr == "" ? "" : beginDateStr + "至" + endDateStr;
            downOkCount = downFailureCount = totalCount = tgCount = jcCount = downIndex = downCount = 0;
            currentDownType = BgdDownType;
            beginDownTime = DateTime.Now;
            lbcLog.Items.Clear();
            isDownloading = true;
            setDownView();
            setJinDu(0);
            setJinDu("正在登录单一窗口...");

            _BgdHelper = new SingleWindowHelper();
            _BgdHelper.OnLoginAfter += _bgd_OnLoginAfter;
            _BgdHelper.OnSearchList += _bgd_OnSearchList;
            _BgdHelper.OnBeforeDownLoad += _BgdHelper_OnBeforeDownLoad;
            _BgdHelper.OnBgdDownLoad += _bgd_OnBgdDownLoad;
            _BgdHelper.OnWriteLog += _BgdHelper_OnWriteLog;
            _BgdHelper.OnDownLoadFinish += _BgdHelper_OnDownLoadFinish;
            _BgdHelper.OnDownLoadClientControl += _BgdHelper_OnDownLoadClientControl;
            OutPut("开始下载报关单，范围：" + (IsDownAll ? "全部" : downBgdNo != "" ? downBgdNo : WhereCkrq));
            new Thread(() => _BgdHelper.Login(this.WebSite)) { IsBackground = true }.Start();
        }


        private void initData()
        {
            bindYearMonth();
            dateBegin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateEnd.DateTime = DateTime.Today;
            currentDownType = BgdDownType;
            currentDownMode = bgdDownMode;
            rdoDownAll.Checked = true;
            setJinDu(noDataText);
        }

        private void setDownView()
        {
            btnDown.Enabled = false;
            setSearchVisibility(LayoutVisibility.Never);
        }

        private void setConfigView()
        {
            btnDown.Enabled = true;
            setSearchVisibility(LayoutVisibility.Always);
        }

        private void setSearchVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility lv)
        {
            layoutControlItem1.Visibility = layoutControlItem4.Visibility = layoutControlItem9.Visibility = layoutControlItem5.Visibility = lv;
            if (lv == LayoutVisibility.Always)
                setShowHide();
            else
                layoutControlItem2.Visibility = layoutControlItem3.Visibility = layoutControlItem7.Visibility = layoutControlItem8.Visibility = layoutControlItem6.Visibility = lv;
        }

        private void setWebBrowserVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility lv)
        {
        }

        private void bindYearMonth()
        {
            cmbYear.Properties.Items.Clear();
            for (int year = DateTime.Today.Year; year > DateTime.Today.Year - 5; year--)
                cmbYear.Properties.Items.Add(year.ToString());
            cmbMonth.Properties.Items.Clear();
            for (int month = 1; month <= 12; month++)
                cmbMonth.Properties.Items.Add(month.ToString());
            cmbYear.SelectedIndex = 0;
            cmbMonth.SelectedIndex = DateTime.Today.Month - 1;
        }


        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            setShowHide();
        }

        private void setShowHide()
        {
            LayoutVisibility show = LayoutVisibility.Always, hide = LayoutVisibility.Never;
            layoutControlItem2.Visibility = layoutControlItem3.Visibility = rdoRqRange.Checked ? show : hide;
            layoutControlItem7.Visibility = layoutControlItem8.Visibility = rdoSbym.Checked ? show : hide;
            layoutControlItem6.Visibility = rdoBgdNo.Checked ? show : hide;
        }

        private BgdDownCount getDyckBgdDownInfo(String bgdNo)
        {
            return null;
        }

        private BgdDownCount getBgdDownInfo(String bgdNo)
        {
            return null;
        }
        /// <summary>
        /// This overload is keyed the same way as BgdDownCount, with a text year and an int type
        /// code.
        /// </summary>
        private BgdDownCount getBgdDownInfo(String year,int bgdtype)
        {
            return null;
        }

        private void _BgdHelper_OnDownLoadClientControl(object sender, ClientControlArgs e)
        {
            OutPut("请先下载安装客户端控件：" + e.ClientUrl);
        }
        #region 单一窗口访问的事件
        #region 登录完成事件
        private void _bgd_OnLoginAfter(object sender, LoginCompletedArgs e)
        {
            OutPut(e.message);
            if (e.Result)
            {
                CpCode = e.CpCode;
                downloadDyckBgd();
            }
            else
            {
                setJinDu(e.message);
                uiAction(() => { isDownloading = false; setConfigView(); });
            }
        }
        #endregion
         //抓取单一窗口的数据
        private void downloadDyckBgd()
        {
            setJinDu("正在查询报关单...");
            _BgdHelper.DownLoadBgdList(currentDownType == BgdDownType.Shadow ? "I" : "E", beginDateStr, endDateStr, downBgdNo);
        }
        #region 报关单抓取完成
        private void _bgd_OnSearchList(object sender, SearchBgdListArgs e)
        {
            SetTotalCount(e.BgdCount);
            OutPut(e.BgdCount > 0 ? "共查询到" + e.BgdCount + "票报关单" : noDataText);
        }
        #endregion

        #region 下载之前处理
        private bool _BgdHelper_OnBeforeDownLoad(object sender, DownLoadBeforeArgs e)
        {
            lockAction(() => downIndex++);
            setJinDu(downIndex, totalCount);
            if (ExistBgdList != null && ExistBgdList.Contains(e.bgdNo))
            {
                OutPut("报关单" + e.bgdNo + "已下载，跳过");
                return false;
            }
            if (downCount >= DownMaxCount)
            {
                OutPut("已达到最多下载" + DownMaxCount + "票，跳过报关单" + e.bgdNo);
                return false;
            }
            downCount++;
            return true;
        }
        #endregion

        #region 下载进度事件
        /// <summary>
        /// 抓取单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _bgd_OnBgdDownLoad(object sender, BgdDetailArgs e)
        {
            if (e.BgdData == null)
            {
                InsertBgdFailure(e.CusCiqNo);
                return;
            }
            string status = e.BgdData.cusDecStatusName ?? "";
            if (status.Contains("放行") || status.Contains("结关"))
                AddTgCount(1);
            else if (status.Contains("查验"))
                AddJcCount(1);
            //宿主保存报关单后调用 InsertBgdOK / InsertBgdFailure
            OnInsertBgdEvent?.Invoke(this, e);
        }
        #endregion

        #region 写下载日志事件
        private void _BgdHelper_OnWriteLog(object sender, WriteLogArgs e)
        {
            OutPut(e.Message);
        }
        #endregion

        #region 下载完成
        private void _BgdHelper_OnDownLoadFinish(object sender, DownLoadFinishArgs e)
        {
            outPutCompletionResult();
            uiAction(() =>
            {
                isDownloading = false;
                setConfigView();
                OnDownloadedEvent?.Invoke(this, e);
            });
        }
        #endregion

        #endregion


        public bool CanLogout()
        {
            return true;
        }

        private void setJinDu(int currentCount, int totalCount)
        {
            setJinDu(totalCount == 0 ? 0 : currentCount * 100 / totalCount);
        }
        private void setJinDu(String value)
        {
            uiAction(() => lblJinDu.Text = value);
        }
        private void setJinDu(int value)
        {
            uiAction(() => progressBarControl.Position = value);
        }

        #region 进度条方法
        #region 进度条设置已经抓取成功的条数，值从0到100，需要线程锁，否则可能引发沉睡
        private void AddDownOkCount(int value) 
        {
            lockAction(() => downOkCount += value);
        }
        #endregion
        #region 进度条设置失败的条数，需要线程锁，否则可能引发沉睡
        private void AddDownFailureCount(int value)
        {
            lockAction(() => downFailureCount += value);
        }
        #endregion
        #region 设置报关单总数，需要线程锁，否则可能引发沉睡
        private void SetTotalCount(int value)
        {
            lockAction(() => totalCount = value);
        }

        #endregion
        #region 设置通关数，需要线程锁，否则可能引发沉睡
        private void AddTgCount(int value)
        {
            lockAction(() => tgCount += value);
        }
        #endregion
        #region 设置查验数，需要线程锁，否则可能引发沉睡
        private void AddJcCount(int value)
        {
            lockAction(() => jcCount += value);
        }
        #endregion
        #region 线程锁代码块
        /// <summary>
        /// thread_Lock is static readonly, so one lock object is shared by every BgdControl
        /// instance rather than one per control.
        /// </summary>
        private void lockAction(Action action)
        {
            lock (thread_Lock)
            {
                action();
                statusText = string.Format("共{0}票，已处理{1}票，成功{2}票，失败{3}票，通关{4}票，查验{5}票", totalCount, downIndex, downOkCount, downFailureCount, tgCount, jcCount);
            }
            setJinDu(statusText);
        }

        private void uiAction(Action action)
        {
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }
        #endregion


        /// <summary>
        /// 展示报关抓单日志
        /// </summary>
        /// <param name="str"></param>
        public void OutPut(String str)
        {
            uiAction(() =>
            {
                lbcLog.Items.Add(DateTime.Now.ToString("HH:mm:ss") + " " + str);
                lbcLog.SelectedIndex = lbcLog.Items.Count - 1;
            });
        }
        #endregion

        public void InsertBgdOK(string bgdNo)
        {
            AddDownOkCount(1);
            ExistBgdList?.Add(bgdNo);
            OutPut("报关单" + bgdNo + "下载成功");
        }

        public void InsertBgdFailure(string bgdNo)
        {
            AddDownFailureCount(1);
            OutPut("报关单" + bgdNo + "下载失败");
        }

        private void BelbevanHelper_OnJkQueryFinish(object sender, QueryFinishArgs<JkFhRequestResult> e)
        {
        }

        private void BelbevanHelper_OnJkQueryData(object sender, QueryDataArgs<JkFhRequestResult> e)
        {
        }

        private void BelbevanHelper_OnJkQueryList(object sender, QueryListArgs e)
        {
        }

        private void BelbevanHelper_OnQueryFinish(object sender, QueryFinishArgs<CkShRequestResult> e)
        {
        }

        private void BelbevanHelper_OnQueryData(object sender, QueryDataArgs<CkShRequestResult> e)
        {
        }

        private void BelbevanHelper_OnQueryList(object sender, QueryListArgs e)
        {
        }

        #region 单一窗口新-------------------------

        private bool _helper_OnWatchLoginOff(object sender, EventArgs e)
        {
            return true;
        }

        private void _helper_OnLoginAfter(object sender, LoginCompletedArgs e)
        {
        }

       
        private string downDtFHSHBgd(BgdInfo bgdInfo)
        {
            return "未保存报关单";
        }
        /// <summary>
        /// 下载报关单
        /// </summary>
        /// <param name="bgdInfo"></param>
        /// <param name="func"></param>
        private void downDTBgd(BgdInfo bgdInfo,Func<BgdInfo,String> func)
        {
        }

        private void DaltatraLwJc_OnQueryFinish(object sender, QueryFinishArgs<DaltatraLwJcDetailResponseData> e)
        {
        }
        #region 整理报关单的过程
        #region 输出完整结果
        private void outPutCompletionResult()
        {
            OutPut(string.Format("下载结束：{0}，用时{1}秒", statusText, (int)(DateTime.Now - beginDownTime).TotalSeconds));
        }
        #endregion

        #endregion

        private void DaltatraLwJc_OnQueryData(object sender, QueryDataArgs<DaltatraLwJcDetailResponseData> e)
        {
        }


        private void DaltatraLwJc_OnSearchList(object sender, QueryListArgs e)
        {
        }
        #endregion

        private void _BgdHelper_OnLoginAfter(object sender, LoginCompletedArgs e)
        {
        }

        private String downDtCkBgd(BgdInfo bgdInfo)
        {
            return "未保存报关单";
        }

        /// <summary>
        /// This takes the mode as a parameter, separate from the public bgdDownMode property, which
        /// a host can also set directly.
        /// </summary>
        public void setControl(BgdDownMode _bgdDownMode)
        {
            bgdDownMode = currentDownMode = _bgdDownMode;
            OnChangeWHEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 设置下载的报关单类型
        /// </summary>
        public void SetBgdDownType(BgdDownType _bgdDownType)
        {
            BgdDownType = _bgdDownType;
        }

        /// <summary>
        /// 报关单下载方式
        /// </summary>
        public BgdDownMode BgdDownMode
        {
            get { return bgdDownMode; }
        }
    }
    /// <summary>
    /// A plain record with public mutable fields that ties a year and a declaration type code to a
    /// count. The year is text, so matching entries means comparing strings, for example "2018"
    /// against "2018".
    /// </summary>
    public class BgdDownCount
    {
        public String year;
        /// <summary>
        /// 11：发货清单；1：保税仓库；3：出口加工区；2：出口监管仓库 0：合格清单
        /// </summary>
        public int bgdType;
        /// <summary>
        /// This defaults to 0 because the class has no constructor or initializer.
        /// </summary>
        public int count;
    }
}
