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
using System.Windows.Forms;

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
        /// Both bounds are plain text and no code shown here gives them a value, so they start
        /// null.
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
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
        }


        private void initData()
        {
        }

        private void setDownView()
        {
        }

        private void setConfigView()
        {
        }

        private void setSearchVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility lv)
        {
        }

        private void setWebBrowserVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility lv)
        {
        }

        private void bindYearMonth()
        {
        }


        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void setShowHide()
        {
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
        }
        #region 单一窗口访问的事件
        #region 登录完成事件
        private void _bgd_OnLoginAfter(object sender, LoginCompletedArgs e)
        {
        }
        #endregion
         //抓取单一窗口的数据
        private void downloadDyckBgd()
        {
        }
        #region 报关单抓取完成
        private void _bgd_OnSearchList(object sender, SearchBgdListArgs e)
        {
        }
        #endregion

        #region 下载之前处理
        private bool _BgdHelper_OnBeforeDownLoad(object sender, DownLoadBeforeArgs e)
        {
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
        }
        #endregion

        #region 写下载日志事件
        private void _BgdHelper_OnWriteLog(object sender, WriteLogArgs e)
        {
        }
        #endregion

        #region 下载完成
        private void _BgdHelper_OnDownLoadFinish(object sender, DownLoadFinishArgs e)
        {
        }
        #endregion

        #endregion


        public bool CanLogout()
        {
            return true;
        }

        private void setJinDu(int currentCount, int totalCount)
        {
        }
        private void setJinDu(String value)
        {
        }
        private void setJinDu(int value)
        {
        }

        #region 进度条方法
        #region 进度条设置已经抓取成功的条数，值从0到100，需要线程锁，否则可能引发沉睡
        private void AddDownOkCount(int value) 
        {
        }
        #endregion
        #region 进度条设置失败的条数，需要线程锁，否则可能引发沉睡
        private void AddDownFailureCount(int value)
        {
        }
        #endregion
        #region 设置报关单总数，需要线程锁，否则可能引发沉睡
        private void SetTotalCount(int value)
        {
        }

        #endregion
        #region 设置通关数，需要线程锁，否则可能引发沉睡
        private void AddTgCount(int value)
        {
        }
        #endregion
        #region 设置查验数，需要线程锁，否则可能引发沉睡
        private void AddJcCount(int value)
        {
        }
        #endregion
        #region 线程锁代码块
        /// <summary>
        /// thread_Lock is static readonly, so one lock object is shared by every BgdControl
        /// instance rather than one per control.
        /// </summary>
        private void lockAction(Action action)
        {
        }
        #endregion


        /// <summary>
        /// 展示报关抓单日志
        /// </summary>
        /// <param name="str"></param>
        public void OutPut(String str)
        {
        }
        #endregion

        public void InsertBgdOK(string bgdNo)
        {
        }

        public void InsertBgdFailure(string bgdNo)
        {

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
