/*
 * Queries a declaration portal for declaration lists, single-declaration details and compressed
 * data for a month range. Every request body is encrypted with the site's AES key and IV, and the
 * ciphertext is signed through a card-based signing call. List queries page through results with
 * an increasing offset and fall back to date sub-ranges when the first page returns no content.
 * Found items are merged into a static cache keyed by shbgdh, which all instances share under
 * _itemCacheLock. A detail lookup first resolves the item's status from that cache, then picks a
 * request body by status and decType. Results and progress leave through events, and
 * InitDaltatraLwJcHelper must run first because every request reads the stored site and login
 * parameters.
 */
using System;
using System.Linq;
using System.Net;
using CalsaLia.ReadCard;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CalsaLia.DaltatraLwJc.Model;
using System.Web.UI;
using System.Collections;

namespace CalsaLia.DaltatraLwJc
{
    public partial class DaltatraLwJcHelper
    {
        /// <summary>
        /// Static, so one outcome of EnterDaltatraLwJc is seen by every instance; it is set only inside
        /// that method.
        /// </summary>
        private static bool _isEnterDaltatraLwJc;
        /// <summary>
        /// Supplies the host, the HTTP helper with its nonce and status code, and the AES key and
        /// IV used by every request below.
        /// </summary>
        private WebSite _webSite;
        /// <summary>
        /// Supplies testEntryId and decType for list and detail queries, and signInfoResult for
        /// signing.
        /// </summary>
        private LoginPar _loginPar;

        /// <summary>
        /// Must be called before any query or download; every request method dereferences both
        /// fields without a null check.
        /// </summary>
        internal void InitDaltatraLwJcHelper(WebSite webSite, LoginPar loginPar)
        {
            this._webSite = webSite;
            this._loginPar = loginPar;
        }
        /// <summary>
        /// Static lock taken while a list page is merged into the result list in queryDaltatraLwJcList.
        /// </summary>
        private static readonly object _pageMergeLock = new object(); // 锁

        /// <summary>
        /// Sends a GET to the start-work path and records the outcome in the static
        /// _isEnterDaltatraLwJc flag.
        /// </summary>
        private void EnterDaltatraLwJc()
        {
            int statusCode = 0;
            String task_host = this._webSite.qHost;
            try
            {
                String downUrl = "abctask/startwork.do";
                String _sendLog = task_host + downUrl;
                // The response is fetched before the send is logged, so the log order does not
                // match the network order.
                String urlResult = this._webSite.httpHelper.httpGetString(task_host + downUrl, out statusCode, null);
                this.WriteLog(_sendLog + "\t发送请求", MessageFlagType.Normal);
                // A non-200 HTTP status returns without touching _isEnterDaltatraLwJc, so the flag
                // keeps whatever value an earlier call left.
                if (statusCode == (int)HttpStatusCode.OK)
                {
                    this.WriteLog(urlResult + "\t接收成功", MessageFlagType.Normal);
                }
                else
                {
                    this.WriteLog(urlResult + "\t接收失败", MessageFlagType.Error);
                    return;
                }
                // The body must be a JSON object with a "code" field; any other shape throws, and
                // the catch below clears the flag.
                JObject _jsonObject = (JObject)JsonConvert.DeserializeObject(urlResult);
                // Only a "code" of "200" in the body counts as success, separate from the HTTP
                // status checked above.
                if (_jsonObject["code"].ToString() == "200")
                {
                    DaltatraLwJcHelper._isEnterDaltatraLwJc = true;
                    this.WriteLog(downUrl + "\t执行成功", MessageFlagType.Normal);
                }
                else
                {
                    DaltatraLwJcHelper._isEnterDaltatraLwJc = false;
                    this.WriteLog("作业初始化失败", MessageFlagType.Error);
                    return;
                }
            }
            catch (Exception error)
            {
                // Any exception, including a parse failure, is logged with its full text and
                // leaves the flag false.
                this.WriteLog("Enter资质备案作业初始化失败:" + error.ToString(), MessageFlagType.Error);
                DaltatraLwJcHelper._isEnterDaltatraLwJc = false;
            }
        }
        /// <summary>
        /// Every message from WriteLog goes through this event; with no subscriber the messages are
        /// dropped.
        /// </summary>
        public event WriteLogHandler OnWriteLog;

        /// <summary>
        /// Reads the "rdtime" field from a GET response and stores it in the static rdtime field
        /// before returning it.
        /// </summary>
        private string getrdtime()
        {
            string url = "";//同服务器地址
            int statusCode = 0;
            string result = this._webSite.httpHelper.httpGetString(url, out statusCode, null);
            JObject _jsonObject = (JObject)JsonConvert.DeserializeObject(result);
            // The assignment writes the shared static field, so the last call on any instance
            // wins.
            return rdtime = _jsonObject["rdtime"].ToString();
        }

        /// <summary>
        /// Raised by the date-range overload of QueryDaltatraLwJc with the merged, de-duplicated list.
        /// </summary>
        public event SearchListHandler OnSearchList;

        /// <summary>
        /// Normalises the date range, runs a paged list query with the login's testEntryId and
        /// decType, and reports the list through OnSearchList.
        /// </summary>
        public void QueryDaltatraLwJc(DateTime startDate, DateTime endDate)
        {
            // A reversed range is swapped instead of rejected.
            if (startDate > endDate)
            {
                DateTime temp = startDate;
                startDate = endDate;
                endDate = temp;
            }
            else if (startDate == endDate)
            {
                // An equal start and end become that day and the next, so a single-day query still
                // spans two different yyyyMMdd strings.
                endDate = endDate.AddDays(1);
            }
            // Dates are sent as yyyyMMdd strings; the time of day is dropped.
            List<DaltatraLwJcItem> _searchList = this.queryDaltatraLwJcList(this._loginPar.testEntryId, startDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd"), this._loginPar.decType);
            // queryDaltatraLwJcList always returns a list, so subscribers are told even when it is
            // empty.
            if (_searchList != null && this.OnSearchList != null)
            {
                this.OnSearchList(_searchList);
            }
        }

        /// <summary>
        /// Raised by getDaltatraBgdData with the item's status and a one-element list, only when a
        /// detail was actually received.
        /// </summary>
        public event QueryDataHandler<DaltatraLwJcDetailResponseData> OnQueryData;
        public event QueryFinishHandler<DaltatraLwJcDetailResponseData> OnQueryFinish;
        /// <summary>
        /// Static storage for the value fetched by getrdtime, shared across instances.
        /// </summary>
        private static string rdtime;
        /// <summary>
        /// Resolves one declaration by number, raises OnQueryFinish with a one-element list, and
        /// returns the same result.
        /// </summary>
        public DaltatraLwJcDetailResponseData QueryDaltatraLwJc(string bgdNo)
        {
            // getDaltatraBgdData never returns null, so this list always holds exactly one element.
            List<DaltatraLwJcDetailResponseData> _dataResultList = new List<DaltatraLwJcDetailResponseData>();
            DaltatraLwJcDetailResponseData _dataResult = this.getDaltatraBgdData(bgdNo);
            _dataResultList.Add(_dataResult);

            // Fires for every call, including the "U" result that getDaltatraBgdData builds when
            // nothing was found.
            if (this.OnQueryFinish != null)//添加推送查询结果
            {
                this.OnQueryFinish(_dataResultList);
            }

            return _dataResult;
        }

        /// <summary>
        /// Finds the list item for bgdNo, requests its detail, and on failure builds a result with
        /// STATUS "U" instead of returning null.
        /// </summary>
        internal DaltatraLwJcDetailResponseData getDaltatraBgdData(string bgdNo)
        {
            // Uses the shared cache first and may query the last 30 days; see QueryDaltatraLwJcStatus.
            DaltatraLwJcItem _searchItem = this.QueryDaltatraLwJcStatus(bgdNo);//查申报状态
            List<DaltatraLwJcDetailResponseData> _dataResultList = new List<DaltatraLwJcDetailResponseData>();//推送后台
            if (_searchItem == null)
            {
                // Falls back to a list query over today and tomorrow only, so declarations from
                // other days are not found here.
                _searchItem = this.QueryDaltatraLwJcItemInfo(bgdNo, DateTime.Now);
            }
            // A null item yields a null result, which leads to the "U" branch below.
            DaltatraLwJcDetailResponseData _dataResult = this.queryDaltatraLwJcData(_searchItem, this._loginPar.decType);
            if (_dataResult != null)
            {
                _dataResultList.Add(_dataResult);
                // A non-null result implies a non-null item, because queryDaltatraLwJcData returns
                // null for a null item.
                if (this.OnQueryData != null && _searchItem != null)
                {
                    this.OnQueryData(_searchItem.status, _dataResultList);
                }
            }
            else
            {
                // Result built when no detail came back: status "U" with a status1 of "1100",
                // reason text meaning "no such declaration" and the current local time.
                _dataResult = new DaltatraLwJcDetailResponseData();
                _dataResult.BGD_NO = bgdNo;
                _dataResult.STATUS = "U";
                DeclarationStatus _declarationStatus = new DeclarationStatus();
                _declarationStatus.status1 = "1100";
                _declarationStatus.rs = "无此单";
                _declarationStatus.tm = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                _dataResult.DECLARATIONSTATUSSETSTATUS1100 = _declarationStatus;
            }
            return _dataResult;
        }

        /// <summary>
        /// Returns the cached list item for bgdNo, loading the last 30 days into the cache on a
        /// miss and refreshing items whose status_ini is "7_".
        /// </summary>
        public DaltatraLwJcItem QueryDaltatraLwJcStatus(string bgdNo)
        {
            DaltatraLwJcItem _searchItem = null;
            // The cache is static and shared by all instances, so every read and write of it takes
            // _itemCacheLock.
            lock (_itemCacheLock)
            {
                _searchItem = BgdDaltatraItemList.FirstOrDefault(o => o.shbgdh == bgdNo);
            }

            // On a miss, the search covers from 30 days ago to tomorrow relative to the current
            // clock.
            if (_searchItem == null)
            {
                // The range is fixed, so a declaration older than 30 days is returned as null
                // here.
                List<DaltatraLwJcItem> _searchList = this.queryDaltatraLwJcList(this._loginPar.testEntryId, DateTime.Now.AddDays(-30).ToString("yyyyMMdd"), DateTime.Now.AddDays(1).ToString("yyyyMMdd"), this._loginPar.decType);
                if (_searchList != null)
                {
                    if (_searchList.Count > 0)
                    {
                        _searchItem = _searchList.FirstOrDefault(o => o.shbgdh == bgdNo);
                    }

                    // Every item from the search is merged into the cache, not just the one asked
                    // for; entries whose shbgdh is already cached are kept as they are.
                    lock (_itemCacheLock)
                    {
                        foreach (DaltatraLwJcItem _searchList_item in _searchList)
                        {
                            DaltatraLwJcItem _searchItem_find = null;
                            _searchItem_find = BgdDaltatraItemList.FirstOrDefault(o => o.shbgdh == _searchList_item.shbgdh);
                            if (_searchItem_find == null)
                            {
                                BgdDaltatraItemList.Add(_searchList_item);
                            }
                        }
                    }
                }
            }
            else if (_searchItem != null)
            {
                // Only items in status "7_" are re-checked; other cached statuses are returned as
                // stored, without a network call.
                if (_searchItem.status_ini == "7_")
                {
                    // Re-queries the single day of the item's sbdate to read its current status.
                    DaltatraLwJcItem _searchItem_new = this.QueryDaltatraLwJcItemInfo(_searchItem.shbgdh, _searchItem.sbdate);
                    if (_searchItem_new != null)
                    {
                        // Only ccm, status and status_ini are copied, under the lock, into the
                        // cached object itself, so every holder of that reference sees the change.
                        if (_searchItem_new.status_ini != _searchItem.status_ini)
                        {
                            lock (_itemCacheLock)
                            {
                                _searchItem.ccm = _searchItem_new.ccm;
                                _searchItem.status = _searchItem_new.status;
                                _searchItem.status_ini = _searchItem_new.status_ini;
                            }
                        }
                    }
                }
            }
            // The returned object is the shared cached instance when it came from the cache, not a
            // copy.
            return _searchItem;
        }

        /// <summary>
        /// Guards BgdDaltatraItemList in every method that touches it.
        /// </summary>
        private static readonly object _itemCacheLock = new object(); // 锁
        /// <summary>
        /// Static cache of list items keyed in practice by shbgdh, growing for the life of the
        /// process; no code in the class removes entries.
        /// </summary>
        private static List<DaltatraLwJcItem> BgdDaltatraItemList = new List<DaltatraLwJcItem>();
        /// <summary>
        /// Pages through the declaration list for a date range and returns the items de-duplicated
        /// by shbgdh, merging new ones into the shared cache.
        /// </summary>
        private List<DaltatraLwJcItem> queryDaltatraLwJcList(String entryId, String startDate, String endDate, String decType)
        {
            List<DaltatraLwJcItem> _searchList = new List<DaltatraLwJcItem>();
            // The request built and signed here is not sent; requestDaltatraLwJcList builds, encrypts
            // and signs its own body for each page.
            BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcSearchParam>> _request = new BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcSearchParam>>(new DaltatraLwJcInfoParam<DaltatraLwJcSearchParam>() { head = new DaltatraLwJcSearchParam() { entryId = entryId, startDate = startDate, endDate = endDate }, param = new DaltatraLwJcSearchParam() { endDiff = "-1", startDiff = "-9999", decType = decType } });
            String signString = _request.ToJson();
            Logger.Log.Debug(signString);
            String encryptStr = AES.Encrypt(signString, this._webSite.AES_key, this._webSite.AES_iv);
            String signStr = null;
            // A failed signature skips the whole query and returns the empty list.
            if (this.signData(encryptStr, ref signStr))
            {
                IDictionary<String, String> headers = new Dictionary<String, String> { { "X-Tif-Signature", signStr }, { "X-Tif-Nonce", this._webSite.httpHelper.nonce } };
                this.WriteLog("提取资质备案单列表:[" + startDate + "-" + endDate + "]", MessageFlagType.Normal);
                // Set only by the main paging path below; items gathered through the sub-range
                // fallback do not set it and so are not merged into the cache.
                bool _isListAdd = false;
                // Offset grows by one per page and the loop ends only on no content, an error
                // status, or a page whose total equals its rsCount.
                for (int offset = 0; ; offset++)
                {//向下增长查询
                    DaltatraLwJcRequestListResult _requestListResult = this.requestDaltatraLwJcList(entryId, startDate, endDate, decType, encryptStr, headers, offset);
                    // No content on later pages also ends paging through the break after this
                    // block.
                    if (_requestListResult.StatusCode == (int)HttpStatusCode.NoContent)
                    {
                        // No content on the first page triggers a retry of the whole range split
                        // into sub-ranges by EachDate.Each with step 5, each paged from offset 0.
                        if (offset == 0)
                        {
                            DateTime _startDate = DateTime.ParseExact(startDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            DateTime _endDate = DateTime.ParseExact(endDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            foreach (var d in EachDate.Each(_startDate, _endDate, 5))
                            {
                                _isListAdd = false;
                                // Each sub-range pages independently with its own offset and stops
                                // on no content, an error, or total equal to rsCount.
                                for (int ioffset = 0; ; ioffset++)
                                {
                                    DaltatraLwJcRequestListResult _requestListResultI = this.requestDaltatraLwJcList(entryId, d.startTime.ToString("yyyyMMdd"), d.endTime.ToString("yyyyMMdd"), decType, encryptStr, headers, ioffset);
                                    if (_requestListResultI.StatusCode == (int)HttpStatusCode.NoContent)
                                    {
                                        break;
                                    }
                                    else if (_requestListResultI.StatusCode == (int)HttpStatusCode.OK)
                                    {
                                        DaltatraLwJcResult _result = _requestListResultI.Result;
                                        // The total for the whole range is logged once per
                                        // sub-range, on that sub-range's first page.
                                        if (ioffset == 0)
                                        {
                                            this.WriteLog("查询资质备案申报单总数(UNION)" + "[" + _startDate.ToString("yyyyMMdd") + "-" + _endDate.ToString("yyyyMMdd") + "]=" + _result.rsCount, MessageFlagType.Normal);
                                        }
                                        String _tip = "查询资质备案申报单总数" + "[" + _startDate.ToString("yyyyMMdd") + "-" + _endDate.ToString("yyyyMMdd") + "]=" + _result.rsCount + "/" + "[" + d.startTime.ToString("yyyyMMdd") + "-" + d.endTime.ToString("yyyyMMdd") + "]=" + _result.rs.Count;
                                        Logger.Log.Debug(_tip);
                                        // Linear de-duplication by shbgdh across everything
                                        // collected so far, including items from earlier
                                        // sub-ranges.
                                        foreach (DaltatraLwJcItem _item in _result.rs)
                                        {
                                            if (_searchList.Where(o => o.shbgdh == _item.shbgdh).Count() == 0)
                                            {
                                                _searchList.Add(_item);
                                            }
                                        }
                                        // Example: total 100 with rsCount 100 ends this sub-range;
                                        // total 100 with rsCount 250 logs a warning and requests
                                        // the next offset.
                                        if (_result.total == _result.rsCount)
                                        {
                                            break;
                                        }
                                        else if (_result.total < _result.rsCount)
                                        {
                                            // The warning is logged on every page for which total
                                            // is less than rsCount, and paging goes on.
                                            this.WriteLog("查询资质备案申报单总数过多，依次下载" + "[" + _startDate.ToString("yyyyMMdd") + "-" + _endDate.ToString("yyyyMMdd") + "]=" + _result.rsCount + "/" + "[" + d.startTime.ToString("yyyyMMdd") + "-" + d.endTime.ToString("yyyyMMdd") + "]=" + _result.rs.Count, MessageFlagType.Warning);
                                        }
                                    }
                                    else
                                    {
                                        // Any status other than OK or no content ends only this
                                        // sub-range; the remaining sub-ranges are still tried.
                                        String _tip = "查询资质备案申报单列表失败" + "[" + d.startTime.ToString("yyyyMMdd") + "-" + d.endTime.ToString("yyyyMMdd") + "]";
                                        Logger.Log.Error(_tip);
                                        this.WriteLog(_tip, MessageFlagType.Error);
                                        break;
                                    }
                                }
                            }
                        }
                        // Reached after the fallback or after no content on a later page; either
                        // way the main paging ends here.
                        break;
                    }
                    else if (_requestListResult.StatusCode == (int)HttpStatusCode.OK)
                    {
                        DaltatraLwJcResult _result = _requestListResult.Result;
                        // The page's items are merged while holding the static _pageMergeLock.
                        lock (_pageMergeLock)
                        { 
                        foreach (DaltatraLwJcItem _item in _result.rs)
                        { 
                            if (_searchList.Where(o => o.shbgdh == _item.shbgdh).Count() == 0)
                            {
                                    _searchList.Add(_item);
                                _isListAdd = true;
                            }
                        }
                        }

                        // Same stop rule as the sub-range loop: equal total and rsCount end
                        // paging, otherwise the next offset is fetched.
                        if (_result.total == _result.rsCount)
                        {
                            break;
                        }
                        else if (_result.total < _result.rsCount)
                        {
                            // Logged on each such page; paging continues at the next offset.
                            this.WriteLog("查询资质备案申报单总数过多，将下载首页" + "[" + startDate + "-" + endDate + "]=" + _result.rsCount + "/" + "[" + startDate + "-" + endDate + "]=" + _result.rs.Count, MessageFlagType.Warning);
                        }
                    }
                    else
                    {
                        // An error status, including the 404 that requestDaltatraLwJcList returns when
                        // signing fails, stops paging and keeps what was gathered.
                        String tip = "查询资质备案申报单列表失败" + "[" + startDate + "-" + endDate + "]";
                        Logger.Log.Error(tip);
                        this.WriteLog(tip, MessageFlagType.Error);
                        break;
                    }
                }
                // Runs the cache merge only when the main paging path added at least one item.
                if (_isListAdd)
                {
                    // Each lookup and its insert take the lock together, skipping numbers that are
                    // already cached.
                    foreach (DaltatraLwJcItem o in _searchList)
                    {
                        String shbgdh = o.shbgdh;
                        DaltatraLwJcItem _searchItem_find = null;
                        lock (_itemCacheLock)
                        {
                            _searchItem_find = DaltatraLwJcHelper.BgdDaltatraItemList.FirstOrDefault(r => r.shbgdh == shbgdh);
                            if (_searchItem_find == null)
                            {
                                DaltatraLwJcHelper.BgdDaltatraItemList.Add(o);
                            }
                        }
                    }
                    // The number logged is the size of the whole shared cache after the merge, not
                    // the count of items added.
                    this.WriteLog("查询资质备案申报单||(" + "[" + DaltatraLwJcHelper.BgdDaltatraItemList.Count + "新]" + ")#" + startDate + "-" + endDate, MessageFlagType.Normal);
                }
            }
            return _searchList;
        }

        /// <summary>
        /// Sends one page request for the range at the given offset and wraps the HTTP status with
        /// the parsed page.
        /// </summary>
        private DaltatraLwJcRequestListResult requestDaltatraLwJcList(String entryId, String startDate, String endDate, String decType, String signString, IDictionary<String, String> headers, int offset)
        {
            // Fixed page size sent with every request; offset is sent as given.
            int pageSize = 100;
            BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcSearchParam>> _request = new BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcSearchParam>>(new DaltatraLwJcInfoParam<DaltatraLwJcSearchParam>() { head = new DaltatraLwJcSearchParam() { entryId = entryId, startDate = startDate, endDate = endDate }, param = new DaltatraLwJcSearchParam() { endDiff = "-1", startDiff = "-9999", decType = decType, offset = offset, pageSize = pageSize } });
            // The signString argument is overwritten with this page's JSON, so the value passed in
            // is never used.
            signString = _request.ToJson();
            Logger.Log.Debug(signString);
            String encryptStr = AES.Encrypt(signString, this._webSite.AES_key, this._webSite.AES_iv);
            String signStr = null;
            // The signature covers the encrypted body, not the plain JSON, and is sent with the
            // helper's nonce.
            if (this.signData(encryptStr, ref signStr))
            {
                IDictionary<String, String> _headers = new Dictionary<String, String> { { "X-Tif-Signature", signStr }, { "X-Tif-Nonce", this._webSite.httpHelper.nonce } };
                // List endpoint is relative to qHost; the download in requestDownLoadXml uses
                // _webSite.Url instead.
                String sendUrl = this._webSite.qHost + "dec/dec_dec2100_10fdj.do";
                String _sendLog = sendUrl + "||" + "[" + startDate + "-" + endDate + "]" + "[offset=" + offset + "]";
                String urlResult = this._webSite.httpHelper.httpPostString(sendUrl, encryptStr, _headers, this._webSite.AES_key, this._webSite.AES_iv);
                this.WriteLog("请求资质备案申报单列表:" + _sendLog, MessageFlagType.Normal);
                // The status is read from the helper's LastStatusCode after the call rather than
                // returned by httpPostString.
                if (this._webSite.httpHelper.LastStatusCode == (int)HttpStatusCode.OK)
                {
                    // OK responses arrive AES-encrypted and are decrypted with the same key and IV
                    // before JSON parsing.
                    string result = AES.Decrypt(urlResult, this._webSite.AES_key, this._webSite.AES_iv);
                    return new DaltatraLwJcRequestListResult((int)HttpStatusCode.OK, (DaltatraLwJcResult)JsonConvert.DeserializeObject(result, typeof(DaltatraLwJcResult)));
                }
                else if (this._webSite.httpHelper.LastStatusCode == (int)HttpStatusCode.NoContent)
                {
                    // No content carries no page; callers use this status to end paging or to
                    // start the sub-range fallback.
                    return new DaltatraLwJcRequestListResult((int)HttpStatusCode.NoContent);
                }
                else
                {
                    String resultTip = this._webSite.httpHelper.LastStatusCode + "\t" + urlResult;
                    this.WriteLog("接收资质备案申报单列表失败:" + _sendLog + "|" + resultTip, MessageFlagType.Error);
                    // Other statuses are passed through with a null page, and the raw response is
                    // logged.
                    return new DaltatraLwJcRequestListResult(this._webSite.httpHelper.LastStatusCode, null);
                }
            }
            else
            {
                // A failed signature is reported as 404 without any request being sent.
                return new DaltatraLwJcRequestListResult((int)HttpStatusCode.NotFound);
            }
        }

        /// <summary>
        /// Chooses a detail request body from the item's status_ini and decType and returns the
        /// received detail, or null.
        /// </summary>
        private DaltatraLwJcDetailResponseData queryDaltatraLwJcData(DaltatraLwJcItem _shItem, String decType)
        {
            if (_shItem != null)
            {
                String encrypt;
                // Three branches: "0" skips items older than five days and otherwise uses the
                // default body, "6" and "7" send change-tracking fields, and
                // every other status sends ieFlag and ownerCategory.
                switch (_shItem.status_ini)
                {
                    // For status "0" an item older than five days returns null; a newer one goes
                    // on to the default branch.
                    case "0":
                        {
                            // Round-trips sbdate through yyyyMMdd to drop its time of day before
                            // comparing with the current clock.
                            DateTime _sbDate = DateTime.ParseExact(_shItem.sbdate.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            if ((DateTime.Now - _sbDate).TotalDays > 5)
                            {   //暂存大于5天的单子，打印时不再查询最新状态
                                return null;
                            }
                        }
                        goto default;
                    case "6":
                    case "7":
                        {
                            switch (decType)
                            {
                                case "2":
                                    // decType "2" sends the change flags and testEntryId; the
                                    // item's number is used both as entryId and as decNo.
                                    encrypt = "{\"head\":{\"entryId\":\"" + _shItem.shbgdh + "\",\"decType\":\"" + decType + "\"},\"param\":{\"decNo\":\"" + _shItem.shbgdh + "\",\"decChgFlags\":\"" + _shItem.decChgFlag + "\",\"testEntryId\":\"" + this._loginPar.testEntryId + "\"}}";
                                    break;
                                case "3":
                                    // decType "3" additionally sends the change way and sequence
                                    // number from the item.
                                    encrypt = "{\"head\":{\"entryId\":\"" + _shItem.shbgdh + "\",\"decType\":\"" + decType + "\"},\"param\":{\"decNo\":\"" + _shItem.shbgdh + "\",\"decChgFlags\":\"" + _shItem.decChgFlag + "\",\"decChgWays\":\"" + _shItem.decChgWay + "\",\"decChgSeqnos\":\"" + _shItem.decChgSeqno + "\",\"testEntryId\":\"" + this._loginPar.testEntryId + "\"}}";
                                    break;
                                default:
                                    // Any other decType leaves the body null, so requestBgdDetail
                                    // builds a typed request instead.
                                    encrypt = null;
                                    break;
                            }
                            // Result is null whenever the detail request did not return OK.
                            return this.requestBgdDetail(_shItem.shbgdh, decType, encrypt, null).Result;
                        }
                    default:
                        {
                            switch (decType)
                            {
                                case "2":
                                    // For other statuses the item's own decType goes in as ieFlag
                                    // and its ownerCat as ownerCategory.
                                    encrypt = "{\"head\":{\"entryId\":\"" + _shItem.shbgdh + "\",\"ieFlag\":\"" + _shItem.decType + "\",\"decType\":\"" + decType + "\"},\"param\":{\"ownerCategory\":\"" + _shItem.ownerCat + "\",\"decNo\":\"" + _shItem.shbgdh + "\"}}";
                                    break;
                                case "3":
                                    // decType "3" sends change way and sequence number as fixed
                                    // "0" values.
                                    encrypt = "{\"head\":{\"entryId\":\"" + _shItem.shbgdh + "\",\"ieFlag\":\"" + _shItem.decType + "\",\"decType\":\"" + decType + "\"},\"param\":{\"decNo\":\"" + _shItem.shbgdh + "\",\"ownerCategory\":\"" + _shItem.ownerCat + "\",\"decChgWay\":\"0\",\"decChgSeqno\":\"0\"}}";
                                    break;
                                default:
                                    encrypt = null;
                                    break;
                            }
                            return this.requestBgdDetail(_shItem.shbgdh, decType, encrypt, null).Result;
                        }
                }
            }
            // Also reached for a null item.
            return null;
        }

        /// <summary>
        /// Encrypts, signs and posts a detail request, returning the status and, on OK, the parsed
        /// detail.
        /// </summary>
        private DaltatraLwJcRequestDetailResult requestBgdDetail(String _bgdNo, String decType, String encryptStr, String signString)
        {
            // A null body means a typed request is built here; a non-null one is taken as plain
            // JSON and only encrypted.
            if (encryptStr == null)
            {
                // int.Parse throws for a non-numeric decType before any request is built.
                int _decType = int.Parse(decType);
                switch (decType)
                {
                    case "2":
                        // decType "2" uses the P2 head with ieFlag "E" and blank change fields.
                        BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcDetailRequestParam>> _request2 = new BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcDetailRequestParam>>(new DaltatraLwJcInfoParam<DaltatraLwJcDetailRequestParam>() { head = new DaltatraLwJcHeadParamP2() { decType = decType, entryId = _bgdNo, ieFlag = "E" }, param = new DaltatraLwJcDetailRequestParam() { decNo = _bgdNo, decChgFlags = "", decChgWays = "", decChgSeqnos = "", ownerCategory = "", testEntryId = this._loginPar.testEntryId } });
                        signString = _request2.ToJson();
                        break;
                    case "3":
                        // decType "3" uses the P3 head without ieFlag.
                        BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcDetailRequestParam>> _request3 = new BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcDetailRequestParam>>(new DaltatraLwJcInfoParam<DaltatraLwJcDetailRequestParam>() { head = new DaltatraLwJcHeadParamP3() { decType = decType, entryId = _bgdNo }, param = new DaltatraLwJcDetailRequestParam() { decNo = _bgdNo, decChgFlags = "", decChgWays = "", decChgSeqnos = "", ownerCategory = "", testEntryId = this._loginPar.testEntryId } });
                        signString = _request3.ToJson();
                        break;
                }
                Logger.Log.Debug(signString);
                encryptStr = AES.Encrypt(signString, this._webSite.AES_key, this._webSite.AES_iv);
            }
            else
            {
                // The parameter holds plain JSON on entry and is replaced by its ciphertext.
                encryptStr = AES.Encrypt(encryptStr, this._webSite.AES_key, this._webSite.AES_iv);
            }
            String signStr = null;
            // Same signing and header scheme as the list request.
            if (this.signData(encryptStr, ref signStr))
            {
                IDictionary<String, String> headers = new Dictionary<String, String> { { "X-Tif-Signature", signStr }, { "X-Tif-Nonce", this._webSite.httpHelper.nonce } };
                // Endpoint path is chosen from decType by BgdWebSite.QueryDetailData.
                String _bgdPost = BgdWebSite.QueryDetailData(decType);
                String urlResult = this._webSite.httpHelper.httpPostString(this._webSite.qHost + _bgdPost, encryptStr, headers, this._webSite.AES_key, this._webSite.AES_iv);
                if (this._webSite.httpHelper.LastStatusCode == (int)HttpStatusCode.OK)
                {
                    string result = AES.Decrypt(urlResult, this._webSite.AES_key, this._webSite.AES_iv);
                    DaltatraLwJcRequestDetailResult _requestResult = new DaltatraLwJcRequestDetailResult((int)HttpStatusCode.OK, (DaltatraLwJcDetailResponseData)JsonConvert.DeserializeObject(result, typeof(DaltatraLwJcDetailResponseData)));
                    // The success log reads BGD_NO from the parsed result, so a body that parses
                    // to null throws here.
                    this.WriteLog("资质备案申报书：成功" + _requestResult.Result.BGD_NO, MessageFlagType.Normal);
                    return _requestResult;
                }
                else if (this._webSite.httpHelper.LastStatusCode == (int)HttpStatusCode.NoContent)
                {
                    // No content returns a null detail, which queryDaltatraLwJcData passes on as null.
                    return new DaltatraLwJcRequestDetailResult((int)HttpStatusCode.NoContent);
                }
                else
                {
                    String resultTip = this._webSite.httpHelper.LastStatusCode + "\t" + urlResult;
                    this.WriteLog("接收资质备案申报书因：" + resultTip, MessageFlagType.Error);
                    // Other statuses are logged with the raw response and return a null detail.
                    return new DaltatraLwJcRequestDetailResult(this._webSite.httpHelper.LastStatusCode, null);
                }
            }
            else
            {
                // Signing failure is reported as 404 without sending.
                return new DaltatraLwJcRequestDetailResult((int)HttpStatusCode.NotFound);
            }
        }

        private bool readCrading()
        {
            // True only while signData is waiting for the signing call.
            return this._isReadCrad;
        }
        private static readonly object thread_Lock_ReadCrad = new object(); // 锁

        /// <summary>
        /// Set on entry to signData and cleared after the signature is read.
        /// </summary>
        private bool _isReadCrad;
        private bool _isCradError;
        private CardClient _cardClient;
        /// <summary>
        /// Signs the given text through the SignMessage call with the login's certificate ID and
        /// returns true when a signature came back.
        /// </summary>
        private bool signData(string _sign, ref string resultSign)
        {
            resultSign = null;
            // Without signInfoResult nothing is signed and true is returned with resultSign null,
            // so callers go on and send a null X-Tif-Signature header.
            if (this._loginPar.signInfoResult != null)
            {
                this._isReadCrad = true;
                this._isCradError = false;
                // 签名
                var _task_str = Factory.call_wl_method("SignMessage", new Param[] { new Param("cert_id", this._loginPar.signInfoResult.CertID), new Param("cert_pin", "<CERT_PIN>"), new Param("message", _sign) }, 3000);
                // Blocks the calling thread until the signing call finishes.
                _task_str.Wait();
                string _ret_json = _task_str.Result;
                // The reply must be a JSON object; its "signature" field is taken as the result.
                JObject _jsonObject = (JObject)JsonConvert.DeserializeObject(_ret_json);
                resultSign = _jsonObject["signature"].ToString();
                this._isReadCrad = false;
                return resultSign == null ? false : true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Requests declaration data for a beginym..endym range, decompresses each item's JSON and
        /// returns the items that decompressed and parsed.
        /// </summary>
        public List<DaltatraLwJcXmlData> DownLoadXml(int beginym, int endym, string decType)
        {
            List<DaltatraLwJcXmlData> xmlDataList = new List<DaltatraLwJcXmlData>();
            // signInfoResult must be set, because its CN is read here before signData is reached.
            string certno = this._loginPar.signInfoResult.CN;
            // entryId is built from a fixed prefix, the certificate CN and the current time to the
            // minute.
            string entryId = "DALVIDOR" + certno + DateTime.Now.ToString("yyMMddHHmm");
            BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcDownloadRequestParam>> _request = new BPJsony<DaltatraLwJcInfoParam<DaltatraLwJcDownloadRequestParam>>(new DaltatraLwJcInfoParam<DaltatraLwJcDownloadRequestParam>() { head = new DaltatraLwJcDownloadRequestParamHead() { entryId = entryId, decTypes = decType }, param = new DaltatraLwJcDownloadRequestParam() { certno = certno, endDate = endym.ToString(), startDate = beginym.ToString() } });
            string signString = _request.ToJson();
            Logger.Log.Debug(signString);
            string encryptStr = AES.Encrypt(signString, this._webSite.AES_key, this._webSite.AES_iv);
            string signStr = null;
            // If signing fails the empty list is returned without any log message.
            if (this.signData(encryptStr, ref signStr))
            {
                // The signature made here is passed on; requestDownLoadXml signs the body it
                // sends and puts that in the X-Tif-Signature header.
                DaltatraLwJcXmlResult xmlResult = this.requestDownLoadXml(beginym.ToString(), endym.ToString(), decType, certno, signStr);
                if (xmlResult != null)
                {
                    foreach (var xmlItem in xmlResult.rs)
                    {
                        string xmlJsonDataStr = string.Empty;
                        // An item that decompresses to an empty string is logged and skipped.
                        DecompressString(xmlItem.decJsonData, out xmlJsonDataStr);
                        if (!string.IsNullOrEmpty(xmlJsonDataStr))
                        {
                            // A parse failure affects only this item; the loop continues with the
                            // rest.
                            try
                            {
                                xmlDataList.Add(new DaltatraLwJcXmlData() { DecGdsList = xmlItem.decGdsList, Head = xmlItem.decHead, XmlId = xmlItem.decID, JsonData = (JObject)JsonConvert.DeserializeObject(xmlJsonDataStr) });
                            }
                            catch (Exception e)
                            {
                                this.WriteLog("XML：" + xmlItem.decID + e.Message, MessageFlagType.Error);
                            }
                        }
                        else
                        {
                            this.WriteLog("Xml数据解压失败：" + xmlItem.decID, MessageFlagType.Error);
                        }
                    }
                }
                else
                {
                    this.WriteLog("请求资质备案Xml数据为空", MessageFlagType.Error);
                }
            }
            return xmlDataList;
        }

        /// <summary>
        /// Posts an AES-encrypted download request and returns the items with the parsed total.
        /// </summary>
        private DaltatraLwJcXmlResult requestDownLoadXml(string startDate, string endDate, string decType, string certno, String signString)
        {
            // Uses _webSite.Url rather than qHost, unlike the list and detail requests.
            string endpoint = this._webSite.Url + "dec/dec_dec2100_20fdj.do";
            IDictionary<String, String> headers = new Dictionary<String, String>
            {
                { "X-Tif-Signature", signString },
                { "X-Tif-Nonce", this._webSite.httpHelper.nonce }
            };
            // The body is built by string concatenation with a fixed entryId, separate from the
            // typed request that DownLoadXml signs.
            string xmlencryptStr = "{\"param\":{\"certno\":\"" + certno + "\",\"startDate\":\"" + startDate + "\",\"endDate\":\"" + endDate + "\"},\"head\":{\"entryId\":\"201805042651\",\"decTypes\":\"" + decType + "\"}}";
            xmlencryptStr = AES.Encrypt(xmlencryptStr, this._webSite.AES_key, this._webSite.AES_iv);
            if (!this.signData(xmlencryptStr, ref signString))
            {
                return null;
            }
            headers["X-Tif-Signature"] = signString;
            string urlResult = this._webSite.httpHelper.httpPostString(endpoint, xmlencryptStr, headers, this._webSite.AES_key, this._webSite.AES_iv);
            // The response is decrypted only after an OK status with a non-empty body.
            if (this._webSite.httpHelper.LastStatusCode != (int)HttpStatusCode.OK || string.IsNullOrEmpty(urlResult))
            {
                return null;
            }
            string xmlresult = AES.Decrypt(urlResult, this._webSite.AES_key, this._webSite.AES_iv)?.ToString();
            if (xmlresult != null)
            {
                DaltatraLwJcXmlResultDataRs xmlResult = (DaltatraLwJcXmlResultDataRs)JsonConvert.DeserializeObject(xmlresult, typeof(DaltatraLwJcXmlResultDataRs));
                DaltatraLwJcXmlResult _result = new DaltatraLwJcXmlResult();
                _result.rs = xmlResult.rs;
                // total arrives as a string, and int.Parse throws if it is not numeric.
                _result.total = int.Parse(xmlResult.total);
                return _result;
            }
            return null;
        }

        /// <summary>
        /// Looks up one declaration by listing the single day of sbDate and returns the first item
        /// whose shbgdh matches, or null.
        /// </summary>
        public DaltatraLwJcItem QueryDaltatraLwJcItemInfo(string bgdNo, DateTime sbDate)
        {
            List<DaltatraLwJcItem> _searchList = null;
            // Example: an sbDate on any day gives that day to the next day as the yyyyMMdd range.
            DateTime _end = sbDate.AddDays(1);
            // Goes through the full paging and cache merge of queryDaltatraLwJcList.
            _searchList = this.queryDaltatraLwJcList(this._loginPar.testEntryId, sbDate.ToString("yyyyMMdd"), _end.ToString("yyyyMMdd"), this._loginPar.decType);

            DaltatraLwJcItem _searchItem = null;
            if (_searchList != null)
            {
                // Count is never negative, so any non-null list is searched.
                if (_searchList.Count >= 0)
                {
                    _searchItem = _searchList.FirstOrDefault(o => o.shbgdh == bgdNo);
                }
            }
            return _searchItem;
        }

        /// <summary>
        /// Forwards a message and its MessageFlagType value to OnWriteLog if anyone subscribes.
        /// </summary>
        private void WriteLog(String _msg, int _flag)
        {
            if (this.OnWriteLog != null)
            {
                this.OnWriteLog(_msg, _flag);
            }
        }
    }
}
