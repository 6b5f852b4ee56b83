/*
 * Queries an online invoicing service's JSON endpoints for electronic invoices and downloads
 * invoice PDFs, reporting progress through events. QueryEmlByDateRange walks the date range one
 * day at a time and collects each day's paged list through queryEmlList, skipping orderIds it has
 * already seen. It then runs queryEmlDetail for every record on a background task, at most five at
 * a time. queryEmlDetail merges the head, line item and QR code queries into one EmlData.
 * InitEmlHelper must be called before any query, because every request URL and owner number comes
 * from the WebSite it stores. Log text goes out through OnWriteLog, with flag 1 for normal lines
 * and 2 for errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Newtonsoft.Json;
using System.Web;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;

namespace CalsaLia
{
    /// <summary>
    /// Holds the connection data and events for one invoicing session. The locks, the certificate
    /// flag and rdtime are static, so they are shared by every instance in the process.
    /// </summary>
    public partial class EmlHelper
    {
        /// <summary>
        /// Both fields stay null until InitEmlHelper runs, and every request method dereferences
        /// _webSite, so a query made before that call fails.
        /// </summary>
        private WebSite _webSite;
        private LoginPar _loginPar;
        /// <summary>
        /// Last value returned by getrdtime, shared by all instances; each call continues from it
        /// instead of from the clock.
        /// </summary>
        private static string rdtime;

        /// <summary>
        /// Guards the add to the shared result list and the remaining-count calculation that
        /// follows it, so the two stay consistent across the parallel detail workers.
        /// </summary>
        private static readonly object _dataListLock = new object();
        /// <summary>
        /// Serialises calls to OnEmlSearchList handlers, so a handler is never entered by two
        /// workers at once.
        /// </summary>
        private static readonly object _searchListEventLock = new object();

        /// <summary>
        /// Raised through WriteLog from the caller's thread and from worker threads alike, so
        /// handlers run on whichever thread logged.
        /// </summary>
        internal event CalsaLia.WriteLogHandler OnWriteLog;
        /// <summary>
        /// Raised on a worker thread once per finished invoice. The sender is the EmlItem, not this
        /// helper.
        /// </summary>
        public event SearchEmlListHandler OnEmlSearchList;
        /// <summary>
        /// Raised before each day's list query, carrying that day.
        /// </summary>
        public event DownLoadBeforeHandler OnEmlBeforeQuery;
        /// <summary>
        /// Raised only when a day added at least one new orderId. It receives the whole list for
        /// that day, including records already seen on earlier days.
        /// </summary>
        public event QueryEmlDataHandler OnEmlQueryData;
        /// <summary>
        /// Raised once, from a continuation, after every detail worker has run.
        /// </summary>
        public event QueryEmlFinishHandler OnEmlQueryFinish;

        /// <summary>
        /// Static so that the process-wide certificate callback is attached once, not once per new
        /// EmlHelper.
        /// </summary>
        private static bool _isEnterJGMYSC;

        public EmlHelper()
        {
            if (!_isEnterJGMYSC)
            {
                // ServicePointManager is global, so the callback added here applies to every HTTPS
                // request made in the AppDomain.
                this.EnterJGMYSC();
                _isEnterJGMYSC = true;
            }
        }

        /// <summary>
        /// Stores the site and login data that every later request reads. Call it before
        /// QueryEmlByDateRange or printEml.
        /// </summary>
        internal void InitEmlHelper(WebSite webSite, LoginPar loginPar)
        {
            _webSite = webSite;
            _loginPar = loginPar;
        }

        /// <summary>
        /// Adds a validation callback that accepts a server certificate only when SslPolicyErrors
        /// is None.
        /// </summary>
        private void EnterJGMYSC()
        {
            //证书验证
            System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == System.Net.Security.SslPolicyErrors.None);//只接受有效的服务器证书
        }

        /// <summary>
        /// 根据起始日期查询电子发票
        /// </summary>
        /// <param name="_begin"></param>
        /// <param name="_end"></param>
        public void QueryEmlByDateRange(DateTime _begin, DateTime _end)
        {
            //得到收件列表
            WriteLog("开始查询电子发票数据...", 1);
            // _EmlSearchList gathers the unique records from all days. _EmlDataList is filled by
            // the workers under _dataListLock.
            var _EmlSearchList = new List<EmlItem>();
            var _EmlDataList = new List<EmlData>();
            var parallelOptions = new ParallelOptions();
            // At most five invoices have their detail requests in flight at the same time.
            parallelOptions.MaxDegreeOfParallelism = 5;//控制并发5个
            var actionList = new List<System.Action>();
            //循环查询，开票数据
            DateTime _begin_ = Convert.ToDateTime(_begin.ToString("yyyy-MM-dd"));
            // Both ends are cut to whole days, so the end day is included. A begin at 15:00 on day
            // one and an end at 09:00 on day three give three daily queries.
            while (_begin_ <= Convert.ToDateTime(_end.ToString("yyyy-MM-dd")))
            {
                string _begin_str = _begin_.ToString("yyyy-MM-dd");
                // The window sent for each day is that day and the following day, both as
                // yyyy-MM-dd strings.
                string _end_ = _begin_.AddDays(+1).ToString("yyyy-MM-dd");
                if (OnEmlBeforeQuery != null)
                {
                    this.OnEmlBeforeQuery(this, new DownLoadBeforeArgs(_begin_.ToString("yyyyMMdd")));
                }
                //分页获取发票
                var _ListSearch = queryEmlList(_begin_str, _end_, 1500);
                // Set when this day contributed at least one new orderId, so OnEmlQueryData fires
                // only for days that added something.
                bool _isListAdd = false;
                //添加到总的查询结果中
                _ListSearch.ForEach(r =>
                {
                    // Keeps the first record seen for each orderId, so no invoice is detailed
                    // twice even if it comes back for more than one day. Any is a linear scan, so
                    // the cost grows with the square of the number of records.
                    if (!_EmlSearchList.Any(o => o.orderId == r.orderId))
                    {
                        _EmlSearchList.Add(r);
                        _isListAdd = true;
                    }
                });
                //完成数据查询
                if (_isListAdd && OnEmlQueryData != null)
                {
                    // Passes the day's raw list rather than only the newly added records.
                    this.OnEmlQueryData(this, new QueryEmlDataArgs(_ListSearch, _begin_));
                }
                _begin_ = _begin_.AddDays(+1);
            }
            // All worker actions are built before any of them starts. The list phase above has
            // already run to completion on the caller's thread.
            foreach (var _eml in _EmlSearchList)
            {
                actionList.Add(() =>
                {
                    // The network calls happen outside the lock, so up to five invoices are
                    // fetched in parallel, and the lock is held only for the list update.
                    var _data = this.queryEmlDetail(_eml);
                    int _count;
                    lock (_dataListLock)
                    {
                        _EmlDataList.Add(_data);
                        // Number of invoices still outstanding. With 10 unique records, the worker
                        // that stores the third result reports 7, and the last one reports 0.
                        _count = _EmlSearchList.Count - _EmlDataList.Count;
                    }
                    lock (_searchListEventLock)
                    {
                        if (OnEmlSearchList != null)
                        {
                            // Sends the invoice record itself as the sender, together with the
                            // remaining count.
                            this.OnEmlSearchList(_eml, new SearchEmlListArgs(_count));
                        }
                    }
                });
            }
            //开始接受数据
            Task.Factory.StartNew(() =>
            {
                // Parallel.Invoke blocks until every action has run. It is wrapped in a
                // LongRunning task, so QueryEmlByDateRange returns before any details arrive.
                Parallel.Invoke(parallelOptions, actionList.ToArray());
            }, TaskCreationOptions.LongRunning).ContinueWith(t =>
            {
                // ContinueWith is given no options, so it runs whether or not the task faulted. If
                // a worker threw, the list handed over can hold fewer entries than were found.
                if (t.IsFaulted)
                {
                    foreach (var _ex in t.Exception.Flatten().InnerExceptions)
                    {
                        WriteLog(_ex.Message, 2);
                    }
                }
                if (OnEmlQueryFinish != null)
                {
                    this.OnEmlQueryFinish(this, new QueryEmlFinishArgs(_EmlDataList));
                }
            });
        }

        /// <summary>
        /// 获取授权交易编码
        /// </summary>
        /// <returns></returns>
        private List<string> queryTradeCode()
        {
            // Stays empty on any failure, so callers get an empty list rather than null.
            var _ListTradCode = new List<string>();
            //创建请求数据
            var XHR_CREATE = this._webSite.UriOAuth2.AppendPath("/oauth/loginProxy");
            XHR_CREATE = XHR_CREATE.AppendQuery("userid", this._loginPar.username);
            var XHR_CREATE_HEADERS = new Dictionary<string, string>();
            XHR_CREATE_HEADERS.Add("Accept", "application/json, text/javascript, */*; q=0.01");
            XHR_CREATE_HEADERS.Add("Accept-Encoding", "gzip, deflate, br");
            XHR_CREATE_HEADERS.Add("Accept-Language", "zh-CN,zh;q=0.8");

            //添加Token到Header
            XHR_CREATE_HEADERS.Add("Authorization", "Basic Og==");
            XHR_CREATE_HEADERS.Add("Content-Type", "application/json");

            // Sends the stored login user name and password as the JSON body.
            var XHR_CREATE_DATA = new { userid = this._loginPar.username, password = this._loginPar.password };
            var XHR_CREATE_RESPONSE = XHR_CREATE.POST<ResultAuthTradeCode<Result<object>>>(XHR_CREATE_DATA, headers: XHR_CREATE_HEADERS);
            // Any non-200 status is logged and ends the call with the empty list.
            if (XHR_CREATE_RESPONSE.Status != System.Net.HttpStatusCode.OK)
            {
                WriteLog("请求失败，Http Handler被关闭", 2);
                return _ListTradCode;
            }
            var _result = XHR_CREATE_RESPONSE.Data;
            // The service reports its own failures with success false and a URL-encoded message,
            // which is decoded before logging.
            if (_result.success == false)
            {
                WriteLog(System.Web.HttpUtility.UrlDecode(_result.exception.msg), 2);
                return _ListTradCode;
            }
            //授权交易编码
            if (_result.result != null && _result.result.Count() > 0)
            {
                // Takes one ofcAuthTradeCode from each returned entry, in the order the service
                // returned them.
                _ListTradCode = _result.result.Select(o => o.ofcAuthTradeCode).ToList();
            }
            return _ListTradCode;
        }

        /// <summary>
        /// 分页查询电子发票列表
        /// </summary>
        /// <param name="_begin">起始日期</param>
        /// <param name="_end">结束日期</param>
        /// <param name="_pageSize">每页数量</param>
        /// <returns></returns>
        private List<EmlItem> queryEmlList(string _begin, string _end, int _pageSize)
        {
            // Fetches page 1, then reads the page count from its reply and fetches the remaining
            // pages one after another on the calling thread.
            WriteLog("分页查询" + _begin + "到" + _end + "的电子发票列表...", 1);
            var _ListEmlSearchList = new List<EmlItem>();
            //查询电子发票列表
            var XHR_CREATE = this._webSite.UriOAuth2.AppendPath("/group-center/group2/group-instance/dataservice/ofc/ofcVoucher/batch-select");
            var XHR_CREATE_HEADERS = new Dictionary<string, string>();
            XHR_CREATE_HEADERS.Add("Accept", "application/json, text/javascript, */*; q=0.01");
            XHR_CREATE_HEADERS.Add("Accept-Encoding", "gzip, deflate, br");
            XHR_CREATE_HEADERS.Add("Accept-Language", "zh-CN,zh;q=0.8");

            XHR_CREATE_HEADERS.Add("Content-Type", "application/json;charset=UTF-8");
            // Uses the first SpecialOwnerNo entry as ownerNo, or sends null when the list is
            // empty. All the per-invoice queries repeat this choice.
            var _spcOwnerNo = this._webSite.SpecialOwnerNo.Count() > 0 ? this._webSite.SpecialOwnerNo[0] : null;
            // Page numbers start at 1, and _pageSize sets the page size for every page.
            var XHR_CREATE_DATA = new { begin = _begin, end = _end, ownerNo = _spcOwnerNo, pageNo = 1, pageSize = _pageSize };
            // The outer envelope is parsed with an untyped result so that success and exception
            // can be checked before the payload's real shape is known.
            var XHR_CREATE_RESPONSE = XHR_CREATE.POST<Result<object>>(XHR_CREATE_DATA, headers: XHR_CREATE_HEADERS);
            if (XHR_CREATE_RESPONSE.Status != System.Net.HttpStatusCode.OK)
            {
                WriteLog("请求失败，Http Handler被关闭", 2);
                return _ListEmlSearchList;
            }
            var _result = XHR_CREATE_RESPONSE.Data;
            if (_result.success == false)
            {
                WriteLog(HttpUtility.UrlDecode(_result.exception.msg), 2);
                return _ListEmlSearchList;
            }
            // The untyped result is turned back into JSON text and parsed a second time into the
            // typed page wrapper.
            var _res = JsonConvert.DeserializeObject<ResultQuery<List<EmlItem>>>(_result.result.ToString());
            var _msg = HttpUtility.UrlDecode(_res.ReturnInfo.ReturnMessage);
            var _code = _res.ReturnInfo.ReturnCode;
            // Only "000" counts as success. Any other code logs the decoded message and returns an
            // empty list, so the whole day is treated as empty.
            if (_code != "000")
            {
                WriteLog(_msg, 2);
                return _ListEmlSearchList;
            }
            //查询电子发票列表，分页从1开始
            _ListEmlSearchList = _res.List ?? new List<EmlItem>();

            // Logs how many rows page 1 returned against the total the service reports.
            WriteLog("分页查询" + _begin + "到" + _end + "的电子发票列表，附加数据量" + _ListEmlSearchList.Count + "/" + _res.PageInfo.Total + "...", 1);
            // Runs only when the service reports more than one page. If it reports 3 pages, pages
            // 2 and 3 are requested here.
            for (int i = 2; i <= _res.PageInfo.Pages; i++)
            {
                WriteLog("正在查询第" + i + "批电子发票列表...", 1);
                var XHR_CREATE_DATA_i = new { begin = _begin, end = _end, ownerNo = _spcOwnerNo, pageNo = i, pageSize = _pageSize };
                var XHR_CREATE_RESPONSE_i = XHR_CREATE.POST<Result<object>>(XHR_CREATE_DATA_i, headers: XHR_CREATE_HEADERS);
                if (XHR_CREATE_RESPONSE_i.Status != System.Net.HttpStatusCode.OK)
                {
                    WriteLog("请求失败，Http Handler被关闭", 2);
                    // A failed page is logged and skipped. Rows from the pages that did succeed
                    // are still returned.
                    continue;
                }
                var _result_i = XHR_CREATE_RESPONSE_i.Data;
                if (_result_i.success == false)
                {
                    WriteLog(HttpUtility.UrlDecode(_result_i.exception.msg), 2);
                    continue;
                }
                var _res_i = JsonConvert.DeserializeObject<ResultQuery<List<EmlItem>>>(_result_i.result.ToString());
                //电子发票查询列表
                WriteLog("返回第" + i + "批" + _res_i.List.Count + "条电子发票列表..", 1);
                // Pages are appended in page order after the rows from page 1.
                _ListEmlSearchList.AddRange(_res_i.List);
            }
            WriteLog("查询" + _begin + "到" + _end + "的电子发票列表结束！", 1);
            return _ListEmlSearchList;
        }

        /// <summary>
        /// 查询发票明细信息
        /// </summary>
        /// <param name="emlItem"></param>
        /// <returns></returns>
        private EmlData queryEmlDetail(EmlItem emlItem)
        {
            // Runs on a worker thread and makes three requests in sequence: head, line items, then
            // QR codes.
            WriteLog("查询发票流水号[" + emlItem.orderId + "]的明细...", 1);
            var EmlDetail = new EmlData();
            //查询发票头
            var EmlHead_queryres = queryEmlHead(emlItem, 1500);
            if (EmlHead_queryres != null)
            {
                EmlDetail.EmlHead = EmlHead_queryres;
            }
            //查询发票商品详情
            var EmlCon_queryres = queryEmlCon(emlItem, 1500);
            if (EmlCon_queryres != null)
            {
                // Appends to the collection EmlData already holds, so the items keep the service's
                // order.
                EmlDetail.EmlCons.AddRange(EmlCon_queryres);
            }
            //查询发票二维码
            var EmlImg_queryres = queryEmlImg(emlItem, 1500);
            if (EmlImg_queryres != null)
            {
                EmlDetail.EmlImgs.AddRange(EmlImg_queryres);
            }

            EmlDetail.EmlItem = emlItem;
            // Starts with an empty path list on every result.
            EmlDetail.EmlPdfPaths = new List<string>();
            return EmlDetail;
        }

        /// <summary>
        /// 查询发票头
        /// </summary>
        /// <param name="emlItem"></param>
        /// <returns></returns>
        private EmlHead queryEmlHead(EmlItem emlItem, int _searchCount)
        {
            // Looks the head up by orderId, which the request sends as ofcInvoiceNo.
            WriteLog("查询发票流水号[" + emlItem.orderId + "]的发票头...", 1);
            var XHR_CREATE = this._webSite.UriOAuth2.AppendPath("/group-center/group2/group-instance/dataservice/ofc/ofcInvoicehead/select");
            var XHR_CREATE_HEADERS = new Dictionary<string, string>();
            XHR_CREATE_HEADERS.Add("Accept", "application/json, text/javascript, */*; q=0.01");
            XHR_CREATE_HEADERS.Add("Accept-Encoding", "gzip, deflate, br");
            XHR_CREATE_HEADERS.Add("Accept-Language", "zh-CN,zh;q=0.8");

            XHR_CREATE_HEADERS.Add("Content-Type", "application/json;charset=UTF-8");
            var _spcOwnerNo = this._webSite.SpecialOwnerNo.Count() > 0 ? this._webSite.SpecialOwnerNo[0] : null;
            var XHR_CREATE_DATA = new { ofcInvoiceNo = emlItem.orderId, ownerNo = _spcOwnerNo };
            var XHR_CREATE_RESPONSE = XHR_CREATE.POST<Result<object>>(XHR_CREATE_DATA, headers: XHR_CREATE_HEADERS);
            if (XHR_CREATE_RESPONSE.Status != System.Net.HttpStatusCode.OK)
            {
                WriteLog("请求失败，Http Handler被关闭", 2);
                // Returns null on failure, and queryEmlDetail checks for that before assigning.
                return null;
            }
            var _result = XHR_CREATE_RESPONSE.Data;
            if (_result.success == false)
            {
                WriteLog(System.Web.HttpUtility.UrlDecode(_result.exception.msg), 2);
                return null;
            }
            // The head comes back as a bare object with no ReturnInfo wrapper, so no return code
            // is checked here.
            return JsonConvert.DeserializeObject<EmlHead>(_result.result.ToString());
        }

        /// <summary>
        /// 查询二维码
        /// </summary>
        /// <param name="emlItem"></param>
        /// <returns></returns>
        private List<EmlImg> queryEmlImg(EmlItem emlItem, int _searchCount)
        {
            // Follows the same envelope, then wrapper, then "000" sequence as queryEmlList, but
            // for a single request.
            WriteLog("查询发票流水号[" + emlItem.orderId + "]的发票二维码...", 1);
            var EmlImg_list = new List<EmlImg>();
            var XHR_CREATE_QRCODE = this._webSite.UriOAuth2.AppendPath("/group-center/group2/group-instance/dataservice/ofc/ofcQrcode/select");
            var XHR_CREATE_QRCODE_HEADERS = new Dictionary<string, string>();
            XHR_CREATE_QRCODE_HEADERS.Add("Accept", "application/json, text/javascript, */*; q=0.01");
            XHR_CREATE_QRCODE_HEADERS.Add("Accept-Encoding", "gzip, deflate, br");
            XHR_CREATE_QRCODE_HEADERS.Add("Accept-Language", "zh-CN,zh;q=0.8");

            XHR_CREATE_QRCODE_HEADERS.Add("Content-Type", "application/json;charset=UTF-8");
            var _spcOwnerNo = this._webSite.SpecialOwnerNo.Count() > 0 ? this._webSite.SpecialOwnerNo[0] : null;
            var XHR_CREATE_QRCODE_DATA = new { ofcInvoiceNo = emlItem.orderId, ownerNo = _spcOwnerNo };
            var XHR_CREATE_QRCODE_RESPONSE = XHR_CREATE_QRCODE.POST<Result<object>>(XHR_CREATE_QRCODE_DATA, headers: XHR_CREATE_QRCODE_HEADERS);
            if (XHR_CREATE_QRCODE_RESPONSE.Status != System.Net.HttpStatusCode.OK)
            {
                WriteLog("请求失败，Http Handler被关闭", 2);
                // Failure returns an empty list instead of null.
                return EmlImg_list;
            }
            var _result_qrCode = XHR_CREATE_QRCODE_RESPONSE.Data;
            if (_result_qrCode.success == false)
            {
                WriteLog(HttpUtility.UrlDecode(_result_qrCode.exception.msg), 2);
                return EmlImg_list;
            }
            var _res_qrCode = JsonConvert.DeserializeObject<ResultQuery<List<EmlImg>>>(_result_qrCode.result.ToString());
            var _msg = HttpUtility.UrlDecode(_res_qrCode.ReturnInfo.ReturnMessage);
            var _code = _res_qrCode.ReturnInfo.ReturnCode;
            if (_code != "000")
            {
                WriteLog(_msg, 2);
                return EmlImg_list;
            }
            // The returned List can be null if the service sends none. queryEmlDetail checks for
            // null before calling AddRange.
            EmlImg_list = _res_qrCode.List;
            WriteLog("发票流水号[" + emlItem.orderId + "]的发票二维码查询结束！", 1);
            return EmlImg_list;
        }

        /// <summary>
        /// 查询电子发票扩展联
        /// </summary>
        /// <param name="emlItem"></param>
        /// <returns></returns>
        private List<EmlExt> queryEmlExt(EmlItem emlItem, int _searchCount)
        {
            // Uses the same request and check sequence as queryEmlImg, against the extension
            // endpoint.
            WriteLog("查询发票流水号[" + emlItem.orderId + "]的扩展联数据...", 1);
            var EmlExt_list = new List<EmlExt>();
            var XHR_CREATE_BIGHEAD = this._webSite.UriOAuth2.AppendPath("/group-center/group2/group-instance/dataservice/ofc/ofcInvoiceExtension/select");
            var XHR_CREATE_BIGHEAD_HEADERS = new Dictionary<string, string>();
            XHR_CREATE_BIGHEAD_HEADERS.Add("Accept", "application/json, text/javascript, */*; q=0.01");
            XHR_CREATE_BIGHEAD_HEADERS.Add("Accept-Encoding", "gzip, deflate, br");
            XHR_CREATE_BIGHEAD_HEADERS.Add("Accept-Language", "zh-CN,zh;q=0.8");

            XHR_CREATE_BIGHEAD_HEADERS.Add("Content-Type", "application/json;charset=UTF-8");
            var _spcOwnerNo = this._webSite.SpecialOwnerNo.Count() > 0 ? this._webSite.SpecialOwnerNo[0] : null;
            var XHR_CREATE_BIGHEAD_DATA = new { ofcInvoiceNo = emlItem.orderId, ownerNo = _spcOwnerNo };
            var XHR_CREATE_BIGHEAD_RESPONSE = XHR_CREATE_BIGHEAD.POST<Result<object>>(XHR_CREATE_BIGHEAD_DATA, headers: XHR_CREATE_BIGHEAD_HEADERS);
            if (XHR_CREATE_BIGHEAD_RESPONSE.Status != System.Net.HttpStatusCode.OK)
            {
                WriteLog("请求失败，Http Handler被关闭", 2);
                return EmlExt_list;
            }
            var _result_bighead = XHR_CREATE_BIGHEAD_RESPONSE.Data;
            if (_result_bighead.success == false)
            {
                WriteLog(HttpUtility.UrlDecode(_result_bighead.exception.msg), 2);
                return EmlExt_list;
            }
            // Parses the payload into EmlExt rows inside the ReturnInfo wrapper.
            var _res_bighead = JsonConvert.DeserializeObject<ResultQuery<List<EmlExt>>>(_result_bighead.result.ToString());
            var _msg = HttpUtility.UrlDecode(_res_bighead.ReturnInfo.ReturnMessage);
            var _code = _res_bighead.ReturnInfo.ReturnCode;
            if (_code != "000")
            {
                WriteLog(_msg, 2);
                return EmlExt_list;
            }
            // On success, returns the service's list as it came back.
            EmlExt_list = _res_bighead.List;
            WriteLog("发票流水号[" + emlItem.orderId + "]的扩展联数据查询结束！", 1);
            return EmlExt_list;
        }

        /// <summary>
        /// 查询发票商品明细
        /// </summary>
        /// <param name="emlItem"></param>
        /// <returns></returns>
        private List<EmlCon> queryEmlCon(EmlItem emlItem, int _searchCount)
        {
            // Uses the same request and check sequence as queryEmlImg, against the line item
            // endpoint.
            WriteLog("查询发票流水号[" + emlItem.orderId + "]的商品明细...", 1);
            //发票商品列表
            var EmlCon_list=new List<EmlCon>();
            //查询发票商品信息
            var XHR_CREATE_COMMODITY = this._webSite.UriOAuth2.AppendPath("/group-center/group2/group-instance/dataservice/ofc/ofcInvoiceitem/select");
            var XHR_CREATE_COMMODITY_HEADERS = new Dictionary<string, string>();
            XHR_CREATE_COMMODITY_HEADERS.Add("Accept", "application/json, text/javascript, */*; q=0.01");
            XHR_CREATE_COMMODITY_HEADERS.Add("Accept-Encoding", "gzip, deflate, br");
            XHR_CREATE_COMMODITY_HEADERS.Add("Accept-Language", "zh-CN,zh;q=0.8");

            XHR_CREATE_COMMODITY_HEADERS.Add("Content-Type", "application/json;charset=UTF-8");
            var _spcOwnerNo = this._webSite.SpecialOwnerNo.Count() > 0 ? this._webSite.SpecialOwnerNo[0] : null;
            var XHR_CREATE_COMMODITY_DATA = new { ofcInvoiceNo = emlItem.orderId, ownerNo = _spcOwnerNo };
            var XHR_CREATE_COMMODITY_RESPONSE = XHR_CREATE_COMMODITY.POST<Result<object>>(XHR_CREATE_COMMODITY_DATA, headers: XHR_CREATE_COMMODITY_HEADERS);
            if (XHR_CREATE_COMMODITY_RESPONSE.Status != System.Net.HttpStatusCode.OK)
            {
                WriteLog("请求失败，Http Handler被关闭", 2);
                return EmlCon_list;
            }
            var _result_commodity = XHR_CREATE_COMMODITY_RESPONSE.Data;
            if (_result_commodity.success == false)
            {
                WriteLog(HttpUtility.UrlDecode(_result_commodity.exception.msg), 2);
                return EmlCon_list;
            }
            // Parses the payload into EmlCon rows. The "000" check that follows decides whether
            // they are kept.
            var _res_commodity = JsonConvert.DeserializeObject<ResultQuery<List<EmlCon>>>(_result_commodity.result.ToString());
            var _msg = HttpUtility.UrlDecode(_res_commodity.ReturnInfo.ReturnMessage);
            var _code = _res_commodity.ReturnInfo.ReturnCode;
            if (_code != "000")
            {
                WriteLog(_msg, 2);
                return EmlCon_list;
            }
            EmlCon_list = _res_commodity.List;
            WriteLog("发票流水号[" + emlItem.orderId + "]的商品明细查询结束！", 1);
            return EmlCon_list;
        }

        /// <summary>
        /// 查询电子发票的附件
        /// </summary>
        /// <param name="emlItem">电子发票的记录</param>
        /// <returns></returns>
        private List<EmlAcmp> queryEmlAcmp(EmlItem emlItem, int _searchCount)
        {
            // Uses the same request and check sequence as queryEmlImg, against the appendix
            // endpoint.
            WriteLog("查询发票流水号[" + emlItem.orderId + "]的附件...", 1);
            var EmlAcmp_list = new List<EmlAcmp>();
            var XHR_CREATE_ACMP = this._webSite.UriOAuth2.AppendPath("/group-center/group2/group-instance/dataservice/ofc/ofcAppendix/select");
            var XHR_CREATE_ACMP_HEADERS = new Dictionary<string, string>();
            XHR_CREATE_ACMP_HEADERS.Add("Accept", "application/json, text/javascript, */*; q=0.01");
            XHR_CREATE_ACMP_HEADERS.Add("Accept-Encoding", "gzip, deflate, br");
            XHR_CREATE_ACMP_HEADERS.Add("Accept-Language", "zh-CN,zh;q=0.8");

            XHR_CREATE_ACMP_HEADERS.Add("Content-Type", "application/json;charset=UTF-8");
            var _spcOwnerNo = this._webSite.SpecialOwnerNo.Count() > 0 ? this._webSite.SpecialOwnerNo[0] : null;
            var XHR_CREATE_ACMP_DATA = new { ofcInvoiceNo = emlItem.orderId, ownerNo = _spcOwnerNo };
            var XHR_CREATE_ACMP_RESPONSE = XHR_CREATE_ACMP.POST<Result<object>>(XHR_CREATE_ACMP_DATA, headers: XHR_CREATE_ACMP_HEADERS);
            if (XHR_CREATE_ACMP_RESPONSE.Status != System.Net.HttpStatusCode.OK)
            {
                WriteLog("请求失败，Http Handler被关闭", 2);
                return EmlAcmp_list;
            }
            var _result_acmp = XHR_CREATE_ACMP_RESPONSE.Data;
            if (_result_acmp.success == false)
            {
                WriteLog(HttpUtility.UrlDecode(_result_acmp.exception.msg), 2);
                return EmlAcmp_list;
            }
            // Parses the payload into EmlAcmp rows inside the ReturnInfo wrapper.
            var _res_acmp = JsonConvert.DeserializeObject<ResultQuery<List<EmlAcmp>>>(_result_acmp.result.ToString());
            var _msg = HttpUtility.UrlDecode(_res_acmp.ReturnInfo.ReturnMessage);
            var _code = _res_acmp.ReturnInfo.ReturnCode;
            if (_code != "000")
            {
                WriteLog(_msg, 2);
                return EmlAcmp_list;
            }
            EmlAcmp_list = _res_acmp.List;
            WriteLog("发票流水号[" + emlItem.orderId + "]的发票二维码查询结束！", 1);
            return EmlAcmp_list;
        }

        /// <summary>
        /// 打印电子发票
        /// </summary>
        /// <param name="_seqNoList">流水号</param>
        /// <param name="_filedir">保存的路径</param>
        public void printEml(List<string> _seqNoList, string _filedir, Action<string, string> queryPrintPdf, Action queryFinish)
        {
            // One header dictionary is shared by every download action.
            IDictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Content-Type", "application/octet-streams");
            headers.Add("Accept-Language", "zh-CN,zh-cn,zh;q=0.8");
            var parallelOptions = new ParallelOptions();
            // At most five downloads run at the same time.
            parallelOptions.MaxDegreeOfParallelism = 5;
            var actionList = new List<System.Action>();
            foreach (var seqNo in _seqNoList)
            {
                actionList.Add(() =>
                {
                    // The callback is told about each serial number before its download starts.
                    queryPrintPdf("PA-0002-07-09-00", seqNo);

                    var urlBase = _webSite.UriOAuth2.AppendPath("/group-center/group2/group-instance/dataservice/ofc/ofcVoucher/download/")
                        .AppendQuery("_pn", HttpUtility.UrlEncode("PA-0002-07-09-00"));
                    // A fresh GUID gives each parallel download its own temporary file name, so
                    // they cannot overwrite each other.
                    string _filename = Guid.NewGuid().ToString();
                    // The temporary file sits in a zip subfolder of the target folder.
                    string _path = _filedir + "\\zip\\" + _filename + ".zip";
                    var response = urlBase.AppendPath(seqNo).GetFileExtends(_path, (m) => { }, headers: headers);
                    // The PDF is named after its serial number in the target folder, so repeating
                    // a serial number writes to the same path.
                    bool _readState = response.SaveFile(_filedir + @"\" + seqNo + ".pdf");
                    if (_readState)
                    {
                        if (queryFinish != null)
                        {
                            // Called once for each successful file, not once after the whole
                            // batch.
                            queryFinish();

                        }
                        WriteLog(seqNo + "下载成功", 1);
                    }
                    else
                    {
                        WriteLog(seqNo + "下载失败", 2);
                    }
                    // The temporary file is deleted after both outcomes. File.Delete does not
                    // throw when the file is already gone.
                    File.Delete(_path);
                });
            }
            // The method returns at once and nothing waits on this task, so callers learn of
            // progress only through queryFinish and the log.
            Task.Factory.StartNew(() =>
            {
                Parallel.Invoke(parallelOptions, actionList.ToArray());
            });
        }

        /// <summary>
        /// 发送对外消息
        /// </summary>
        /// <param name="_msg">消息内容</param>
        /// <param name="_flag">类型，1、常规写入，2、异常写入，不支持追加</param>
        private void WriteLog(string _msg, int _flag)
        {
            // When no handler is attached, the message is dropped.
            if (OnWriteLog != null)
            {
                this.OnWriteLog(this, new WriteLogArgs(_msg, _flag));
            }
        }

        private string getrdtime()
        {
            // Seeding from a GUID hash keeps calls made within the same clock tick from drawing
            // the same sequence.
            Random rd = new Random(Guid.NewGuid().GetHashCode());
            string _rdtime = "" + rdtime;
            // The first call starts from the current local time. Later calls start from the
            // previous result.
            if (string.IsNullOrEmpty(rdtime))
            {
                _rdtime = DateTime.Now.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                rdtime = _rdtime;
            }
            // Relies on the "date time" form written above or by an earlier call.
            string[] _dateTimeParts = _rdtime.Split(' ');
            var _date = _dateTimeParts[0];
            var _time = _dateTimeParts[1];
            string[] _timeParts = _time.Split(':');
            int h = Convert.ToInt32(_timeParts[0]), m = Convert.ToInt32(_timeParts[1]), s = Convert.ToInt32(_timeParts[2]);
            // Random.Next(n) returns 0 to n minus 1, so rd.Next(1) is always 0, and minutes and
            // seconds each grow by 0 to 58.
            int hh = h + rd.Next(1), mm = m + +rd.Next(59), ss = s + rd.Next(59);
            // Carries the overflow. Starting at 10:50:40 and adding 30 minutes and 25 seconds
            // gives 80 and 65. Seconds become 5 with minutes 81, then minutes become 21 with the
            // hour 11, giving 11:21:05.
            if (ss > 59)
            {
                mm = mm + 1;
                ss = ss - 60;
            }
            if (mm > 59)
            {
                hh = hh + 1;
                mm = mm - 60;
            }
            // Past 23 the hour wraps to 0 and the date part stays the same.
            if (hh > 23)
            {
                hh = 0;
            }
            // Only the seconds are zero-padded, so a result can read like "9:5:07".
            _time = hh.ToString() + ":" + mm.ToString() + ":" + ss.ToString("00");
            _rdtime = _date + " " + _time;
            // Stored so that the next call builds on this value.
            rdtime = _rdtime;
            return _rdtime;
        }
    }


    
}
