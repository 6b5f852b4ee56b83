/*
 * The declaration download of the single-window client: the IC-card login (the card's certificate
 * number read through the card service, then posted to the login address), the declaration list
 * of a scope page by page, and each declaration's detail (head and goods lines), passed on through
 * the list, before-download, download and finish events.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace CalsaLia
{
    public partial class SingleWindowHelper
    {
        /// <summary>
        /// 报关单列表每页条数
        /// </summary>
        public const int PageSize = 20;

        public event SearchBgdListHandler OnSearchList;
        /// <summary>
        /// Returns bool, and false skips the row. With several handlers attached, only the last
        /// handler's answer counts, as for any multicast delegate with a return value.
        /// </summary>
        public event DownLoadBeforeHandler OnBeforeDownLoad;
        public event DownLoadCompletedHandler OnBgdDownLoad;
        public event DownLoadFinishHandler OnDownLoadFinish;

        /// <summary>
        /// Volatile so that a Cancel from another thread is seen by the running loop.
        /// DownLoadBgdList resets it on entry, so a Cancel made before the call is lost.
        /// </summary>
        private volatile bool _isCancel = false;

        /// <summary>
        /// 取消下载：当前报关单处理完后停止
        /// </summary>
        public void Cancel()
        {
            _isCancel = true;
        }

        /// <summary>
        /// IC卡登录：读卡取证书号后提交到登录地址；结果由 OnLoginAfter 通知，之后的查询用登录地址所在的站点
        /// </summary>
        public LoginResultSW Login(string loginUrl)
        {
            LoginResultSW result;
            try
            {
                WriteLog("正在读取IC卡...");
                _cardClient.Conn();
                WsResult card = _cardClient.cusSpcGetCertNo();
                _cardClient.Close();
                if (card._args == null || !card._args.Result)
                {
                    // The card service's error list is joined with commas; without one, the
                    // reply's msg is shown.
                    string error = card._args != null && card._args.Error != null ? string.Join(",", card._args.Error) : card.msg;
                    result = new LoginResultSW() { Message = "读取IC卡失败:" + error };
                }
                else
                {
                    // The first data element is the certificate number; it is kept in LoginPar and
                    // posted as icCard.
                    _loginPar.icCard = Convert.ToString(card._args.Data[0]);
                    _webSite.BaseUrl = new Uri(loginUrl).GetLeftPart(UriPartial.Authority);
                    WriteLog("正在登录单一窗口,卡号:" + _loginPar.icCard);
                    result = Post<LoginResultSW>(loginUrl, new Dictionary<string, string>() { { "icCard", _loginPar.icCard } });
                }
            }
            catch (Exception ex)
            {
                result = new LoginResultSW() { Message = "登录失败:" + ex.Message };
            }
            // Raised on success and on each failure path caught above, so OnLoginAfter subscribers
            // hear the outcome either way.
            LoginCompleted(new LoginCompletedArgs(result.IsSuccess, result.CpCode, result.IcCard, result.Message, _loginPar.login_type));
            return result;
        }

        /// <summary>
        /// 下载报关单：按进出口标志、更新日期范围（yyyy-MM-dd，空为不限）、海关编号（空为不限）分页查询列表，
        /// 逐票取详细信息。OnSearchList 报总数，OnBeforeDownLoad 返回 false 的跳过，OnBgdDownLoad 交出每票
        /// （取不到详细信息时 BgdData 为 null），最后 OnDownLoadFinish 交出已下载的报关单
        /// </summary>
        public List<BgdData> DownLoadBgdList(string ieFlag, string beginDate, string endDate, string entryId)
        {
            List<BgdData> list = new List<BgdData>();
            _isCancel = false;
            // Paging example with total 45: the offsets are 0, 20 and 40. The last page returns 5
            // rows, offset reaches 45 and the loop ends. Offset grows by the rows actually
            // returned, not by PageSize.
            int offset = 0, total = 0;
            try
            {
                do
                {
                    var parameters = new Dictionary<string, string>() {
                        { "cusIEFlag", ieFlag }, { "updateTime_begin", beginDate }, { "updateTime_end", endDate },
                        { "entryId", entryId }, { "offset", offset.ToString() }, { "limit", PageSize.ToString() } };
                    queryDecBusiResult page = Post<queryDecBusiResult>(_webSite.BaseUrl + "/decList/queryDecList", parameters);
                    // The total is read from the first page only, so OnSearchList fires once and
                    // later changes to the server's total are ignored.
                    if (offset == 0)
                    {
                        total = Convert.ToInt32(page.total ?? "0");
                        OnSearchList?.Invoke(this, new SearchBgdListArgs(total));
                    }
                    // An empty page ends paging even when offset is still below total, so a server
                    // that reports more rows than it returns cannot keep the loop going.
                    if (page.rows == null || page.rows.Count == 0)
                        break;
                    foreach (queryDecBusi row in page.rows)
                    {
                        if (_isCancel)
                            break;
                        // Skipped rows get no detail query, no OnBgdDownLoad and no place in the
                        // list. The check uses entryId, while the detail query uses cusCiqNo.
                        if (OnBeforeDownLoad != null && !OnBeforeDownLoad(this, new DownLoadBeforeArgs(row.entryId)))
                            continue;
                        BgdData bgd = QueryBgdDetail(row.cusCiqNo);
                        if (bgd != null)
                            list.Add(bgd);
                        // Raised even when the detail failed, with a null BgdData, so handlers see
                        // every row that was not skipped.
                        OnBgdDownLoad?.Invoke(this, new BgdDetailArgs(bgd, row.cusCiqNo));
                    }
                    // After a cancel mid-page, offset still grows by the whole page, but the while
                    // check stops the loop anyway.
                    offset += page.rows.Count;
                } while (!_isCancel && offset < total);
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-200 reply from Post, ends the whole download. Rows
                // collected so far still reach OnDownLoadFinish and the caller.
                WriteLog("报关单列表查询失败:" + ex.Message, 3);
            }
            if (_isCancel)
                WriteLog("下载已取消", 2);
            OnDownLoadFinish?.Invoke(this, new DownLoadFinishArgs(list));
            return list;
        }

        /// <summary>
        /// 报关单详细信息（表头及商品），失败时记日志并返回 null
        /// </summary>
        public BgdData QueryBgdDetail(string cusCiqNo)
        {
            try
            {
                queryDecDataResult result = Post<queryDecDataResult>(_webSite.BaseUrl + "/decData/queryDecData", new Dictionary<string, string>() { { "cusCiqNo", cusCiqNo } });
                // Success needs the success flag and a preDecHeadVo; mainData is passed back as it
                // is.
                if (result.response != null && result.response.success && result.response.preDecHeadVo != null)
                    return result.response.preDecHeadVo.mainData;
                WriteLog("报关单" + cusCiqNo + "详细信息获取失败:" + (result.response == null ? "" : result.response.message), 2);
            }
            catch (Exception ex)
            {
                WriteLog("报关单" + cusCiqNo + "详细信息获取失败:" + ex.Message, 3);
            }
            return null;
        }

        /// <summary>
        /// 提交表单，读回 JSON；非 200 的回复作为异常（带回复内容）
        /// </summary>
        private T Post<T>(string url, Dictionary<string, string> parameters)
        {
            var headers = new Dictionary<string, string>() { { "Accept", "application/json" } };
            var response = HttpHelper.CreatePostHttpResponse(url, parameters, headers, Encoding.UTF8);
            int status = (int)response.StatusCode;
            string body = HttpHelper.GetResponseString(response, Encoding.UTF8);
            // A non-200 reply becomes an exception whose message starts with the status, e.g. "500
            // " followed by the body. Login, DownLoadBgdList and QueryBgdDetail each catch it and
            // log or report it.
            if (status != (int)HttpStatusCode.OK)
                throw new Exception(status + " " + body);
            return JsonConvert.DeserializeObject<T>(body);
        }
    }
}
