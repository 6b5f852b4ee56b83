/*
 * Coordinates export declaration operations behind one manager built on ManageBase. The time-range
 * download cuts the range into consecutive windows of at most 24 hours, formats each bound as a
 * yyyyMMddHHmmss string, runs bgdDown for every window in parallel and hands each window's bounds
 * and result to the caller's callback. Lookup by number reuses the same bgdDown with empty times
 * and a different flag. The remaining public methods each take their input and return their own
 * result object. A login-off handler forwards to the base class notice, and the IC card check
 * event is exposed only inside the assembly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using CalsaLia.ApiService;
using CalsaLia.ApiService.Model;
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Bgd;
using CalsaLia.Daltatra.Model.Other;
using CalsaLia.Daltatra.Model.Tssb;
using CalsaLia.Model.Bgd;
using CalsaLia.Model.Straight;

namespace CalsaLia.Daltatra
{
    /// <summary>
    /// 出口业务接口管理类
    /// </summary>
    public partial class BgdManage: ManageBase
    {
        #region=====字段属性
        /// <summary>
        /// 用户服务对象
        /// </summary>
        UserServerHelper _userServer;

        /// <summary>
        /// IC卡校验处理对象
        /// </summary>
        private ICardCheckHandler _OnICardCheck;
        #endregion
        #region=====事件
        /// <summary>
        /// Custom accessors keep subscribers in _OnICardCheck, so handlers are combined and removed
        /// by delegate addition and subtraction.
        /// </summary>
        internal event ICardCheckHandler OnICardCheck
        {
            add { _OnICardCheck += value; }
            remove { _OnICardCheck -= value; }
        }
        #endregion

        #region=====方法
        /// <summary>
        /// 监听登录注销事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool _userServer_OnWatchLoginOff(object sender, EventArgs e)
        {
            // Forwards the notice through the base class, then always answers false to whoever
            // raised it.
            base.RaiseOnWatchLoginOff();
            return false;
        }

        /// <summary>
        /// 下载报关单
        /// </summary>
        /// <param name="_begin">开始时间</param>
        /// <param name="_end">结束时间</param>
        /// <param name="action">每个时间段下载完成后的回调</param>
        public void BgdDownLoad(DateTime _begin,DateTime _end,Action<string, string, MsgResult> action)
        {
            // Each entry is a two-element array holding a window's start and end strings.
            var dateSplit = new List<string[]>();
            // An empty or inverted range, where begin is not earlier than end, produces no
            // windows, so the callback is never invoked.
            while (_begin < _end)
            {
                // The end is clipped to _end for the final window; for example, a 60-hour range
                // starting at T yields T to T+24h, T+24h to T+48h, and T+48h to T+60h.
                dateSplit.Add(new[] { _begin.ToString("yyyyMMddHHmmss"), _begin.AddHours(24) < _end ? _begin.AddHours(24).ToString("yyyyMMddHHmmss") : _end.ToString("yyyyMMddHHmmss") });
                _begin = _begin.AddHours(24);
            }
            // Windows run on thread-pool threads in no fixed order, so the callback may be called
            // concurrently and must tolerate that. ForEach returns only after every window
            // finishes, and an exception in any window is rethrown as an AggregateException.
            Parallel.ForEach(dateSplit, updateTimeArr =>
            {
                // Time-range windows pass an empty declaration number and the flag "N".
                action.Invoke(updateTimeArr[0], updateTimeArr[1], this.bgdDown(updateTimeArr[0], updateTimeArr[1], "", "N"));
            });
        }

        /// <summary>
        /// 下载报关单
        /// </summary>
        /// <param name="_bgdNo">报关单号</param>
        public MsgResult BgdDownLoad(string _bgdNo)
        {
            // Empty begin and end strings with the flag "Y" let the same bgdDown serve lookup by
            // declaration number.
            return this.bgdDown("", "", _bgdNo, "Y");
        }
        /// <summary>
        /// 报关单获取
        /// </summary>
        /// <param name="_begin"></param>
        /// <param name="_end"></param>
        /// <param name="_bgdNo"></param>
        /// <param name="_bgdXzFlag"></param>
        /// <returns></returns>
        private MsgResult bgdDown(string _begin, string _end, string _bgdNo, string _bgdXzFlag)
        {
            return new MsgResult();
        }

        /// <summary>
        /// 获取本地报关单列表
        /// </summary>
        /// <param name="queryBgdOptions"></param>
        /// <returns></returns>
        public ListResult<BgdItem> QueryBgdList(QueryBgdOptions queryBgdOptions)
        {
            var funcResult = new ListResult<BgdItem>();
            return funcResult;
        }

        /// <summary>
        /// 根据报关单号查找本地报关单详细(多条)
        /// </summary>
        /// <param name="bgdNo">报关单号</param>
        /// <returns></returns>
        public ListResult<BgdDetail> QueryBgdByBgdNo(string bgdNo)
        {
            var funcResult = new ListResult<BgdDetail>(); 
            return funcResult;
        }

        /// <summary>
        /// 根据报关单号查找本地报关单详细(单条)
        /// </summary>
        /// <param name="sbId">报关单ID</param>
        /// <returns></returns>
        private BgdDetail queryBgdDetail(string sbId)
        {
            return new BgdDetail();
        }

        /// <summary>
        /// 根据报关单号查找关联清单信息
        /// </summary>
        /// <param name="bgdNo">报关单号</param>
        /// <returns></returns>
        public List<TssbCk> QuerySbCkByBgdNo(string bgdNo)
        {
            return new List<TssbCk>();
        }

        /// <summary>
        /// 报关单条件校验
        /// </summary>
        /// <param name="bgdItemList"></param>
        public BgdCheckData BgdCheck(List<BgdItem> bgdItemList)
        {
            return new BgdCheckData();
        }

        /// <summary>
        /// 修改报关单的核放车/车牌号
        /// </summary>
        /// <param name="bgdHiList">核放车及车牌信息</param>
        public MsgResult ChageBgdHi(List<BgdHlCheck> bgdHiList)
        {
            return new MsgResult();
        }

        /// <summary>
        /// 查询报关单集装箱统一编号
        /// </summary>      
        /// <returns></returns>
        public List<CmCode> GetOkCmCode(SpCheckData spCheckData)
        {
            return new List<CmCode>();
        }

        /// <summary>
        /// 修改报关单的集装箱数据
        /// </summary>
        /// <param name="bgdItems">报关单</param>
        /// <param name="spCheckDatas">集装箱信息</param>
        /// <returns></returns>
        public MsgResult ChangeBgdSp(List<BgdItem> bgdItems, List<SpCheckData> spCheckDatas)
        {
            return new MsgResult();
        }

        /// <summary>
        /// 删除报关单
        /// </summary>
        /// <param name="bgdItemList"></param>
        public MsgResult BgdDel(List<BgdItem> bgdItemList)
        {
            return new MsgResult();
        }

        #endregion
    }
}
