/*
 * Pulls declaration and payment records for a date range from the tax portal, then fills in their
 * detail rows and downloads the related PDF vouchers. Every HTTP call either goes through
 * HttpHelper2 or uses a raw HttpWebRequest. Cookies returned by each query are merged into
 * StaticPool.cookieDic, and the PDF downloads build their Cookie header from that dictionary, so
 * the queries prime the session the downloads rely on. The public methods start their work on a
 * background task and return at once. Per-record callbacks, the finish event or the queryFinish
 * callback, and OnWriteLog messages report progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.IO;
using System.Web;
using Newtonsoft.Json;
using System.Threading;

namespace CalsaLia
{
    /// <summary>
    /// Call InitTaxHelper before any query so that the site settings and the _dc stamp are set. The
    /// detail rows are written into the TaxData objects passed in, so callers read results from
    /// those objects.
    /// </summary>
    public partial class TaxHelper
    {
        /// <summary>
        /// Lets only one queryTaxPrintPdf callback from PrintTaxPdf run at a time, even while five
        /// downloads run in parallel.
        /// </summary>
        private static readonly object _printCallbackLock = new object();
        private static readonly object _cookieDicLock = new object();
        private static readonly object thread_Lock_Zip = new object();

        /// <summary>
        /// Static, so every TaxHelper instance shares it: once any instance has entered the payment
        /// page, the others skip that request until InitTaxHelper resets the flag.
        /// </summary>
        private static bool _isEnterSFZF;

        /// <summary>
        /// A 14-digit yyyyMMddHHmmss stamp taken once in InitTaxHelper and sent as _dc on every
        /// detail request, so it stays the same for the life of the instance.
        /// </summary>
        private string rdtime;

        /// <summary>
        /// Supplies TaxDomain for each request and TaxIndexUrl, which is used as the Referer.
        /// </summary>
        private WebSite _webSite = new WebSite();
        private LoginPar _loginPar = new LoginPar();

        internal event WriteLogHandler OnWriteLog;

        public event SearchTaxListHandler OnTaxSearchList;

        public event QueryTaxDataHandler OnTaxQueryData;

        public event DownLoadBeforeHandler OnTaxBeforeQuery;

        public event QueryTaxFinishHandler OnTaxQueryFinish;

        /// <summary>
        /// Stores the portal settings and clears the shared entry flag, so the next query or
        /// download sends the page-entry request again.
        /// </summary>
        internal void InitTaxHelper(WebSite webSite, LoginPar loginPar)
        {
            _webSite = webSite;
            _loginPar = loginPar;

            _isEnterSFZF = false;

            this.rdtime = DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// Requests the payment page entry URL once, before the first query or download, and
        /// ignores the response body. The static flag turns later calls into no-ops.
        /// </summary>
        private void EnterSFZF()
        {
            if (!_isEnterSFZF)
            {
                string url = string.Format(@"{0}/datareport/toEnterSfzf.do", StaticPool.taxDomain);
                HttpHelper2.Access(url, "");
                _isEnterSFZF = true;
            }
        }

        #region 公共方法

        /// <summary>
        /// Runs the whole query: enter the page, fetch the list, then fetch details for the
        /// selected records on a background task. The method returns before the detail work ends,
        /// so callers must wait for OnTaxQueryFinish. That event fires exactly once on every path:
        /// after the parallel batch, at once when nothing matches, or at once when the list request
        /// gave NoLogin, HasQS or Error.
        /// </summary>
        public void QueryTaxByDateRange(DateTime _begin, DateTime _end)
        {
            EnterSFZF();
            // The portal takes both bounds as yyyy-MM-dd strings, and the time part is dropped.
            // For example, a range from 9 AM to 5 PM on one day sends the same date twice.
            string _beginDate = _begin.ToString("yyyy-MM-dd");
            string _endDate = _end.ToString("yyyy-MM-dd");

            TaxRequestResult<TaxData> _result = QueryTaxRecodesList(_beginDate, _endDate, 100);

            if (_result.Code == TaxRequestResultCode.Error)
            {
                this.WriteLog(_result.Message, 9);
            }
            if (_result.Code == TaxRequestResultCode.Success)
            {
                this.WriteLog(_result.Message, 9);
                // Keeps records whose zt is "0" or whose wszt is "C". Only these records get
                // detail requests.
                List<TaxData> _taxSearchList = _result.Rows.Where(f => f.zt == "0" || f.wszt == "C").ToList();
                this.WriteLog("发现" + _taxSearchList.Count + "份缴款书需要继续查询详细信息", 9);

                if (_taxSearchList.Count > 0)
                {
                    List<Action> actionList = new List<Action>();
                    // At most five records are processed at once. Each one also sleeps 100 ms
                    // before every request, which spaces out the load on the portal.
                    ParallelOptions parallelOptions = new ParallelOptions
                    {
                        MaxDegreeOfParallelism = 5    //设置最大并发任务数为5
                    };

                    foreach (TaxData _tax in _taxSearchList)
                    {
                        actionList.Add(() =>
                        {
                            this.QueryTaxSubInfo(_tax);
                        });
                    }

                    // Parallel.Invoke blocks until every action has returned. ContinueWith runs
                    // whether or not that task faulted: an exception that escapes a worker is
                    // logged, and the finish event still fires.
                    var task = Task.Factory.StartNew(() =>
                    {
                        Parallel.Invoke(parallelOptions, actionList.ToArray());
                    }).ContinueWith(t =>
                    {
                        if (t.IsFaulted)
                        {
                            foreach (var _ex in t.Exception.Flatten().InnerExceptions)
                            {
                                this.WriteLog(_ex.Message, 9);
                            }
                        }
                        if (this.OnTaxQueryFinish != null)
                        {
                            this.OnTaxQueryFinish();
                        }
                    });
                }
                else
                {
                    if (this.OnTaxQueryFinish != null)
                    {
                        this.OnTaxQueryFinish();
                    }
                }

            }
            else
            {
                if (this.OnTaxQueryFinish != null)
                {
                    this.OnTaxQueryFinish();
                }
            }
        }

        private void getUserInfo()
        {

        }

        /// <summary>
        /// Posts the search form and classifies the response by text markers rather than parsing
        /// it. The not-logged-in marker is checked first, so an expired session reads as NoLogin
        /// even if the page also contains the clearing word. After that, a body containing the
        /// clearing word gives HasQS, any other non-empty body gives Success, and an empty or null
        /// body gives Error.
        /// </summary>
        private TaxRequestResult<TaxData> QueryTaxRecodesList(string _begin, string _end, int _searchCount)
        {
            TaxRequestResult<TaxData> _result = new TaxRequestResult<TaxData>();
            DownLoadPar _par = new DownLoadPar();

            _par.headers.Add("Accept", StaticPool.Accept);
            _par.headers.Add("X-Requested-With", StaticPool.Requested);
            // The list endpoint is called as an XHR from the index page, so the Referer and Origin
            // headers mimic that page.
            _par.headers.Add("Referer", _webSite.TaxIndexUrl);
            _par.headers.Add("Origin", @"http://10.249.2.101:8001");

            _par.doMain = _webSite.TaxDomain;
            _par.url = string.Format(@"{0}/simpleReport/list.do", StaticPool.taxDomain);
            _par.referUrl = _webSite.TaxIndexUrl;

            // schcx selects the date-range search mode. The two date fields carry the start and
            // end bounds passed in.
            _par.form.Add("cxfs", "schcx");
            _par.form.Add("schdm", "");
            _par.form.Add("schmc", "");
            _par.form.Add("errorinfo", "");
            _par.form.Add("djksslrqq", _begin);
            _par.form.Add("djksslrqz", _end);

            string _html = HttpHelper2.Access(_par);

            // Copies every returned cookie into the shared dictionary and overwrites existing
            // names, so the latest server values win. The download methods later send these
            // values.
            var _cookies = HttpHelper2.GetCookies(0);
            //查询了就说明 cookie 有权限了。
            foreach (var _cookie in _cookies)
            {
                if (!StaticPool.cookieDic.Keys.Contains(_cookie.Name))
                {
                    StaticPool.cookieDic.Add(_cookie.Name, _cookie.Value);
                }
                else
                {
                    StaticPool.cookieDic[_cookie.Name] = _cookie.Value;
                }
            }

            _result.Html = _html;
            // NoLogin returns at once. The log line says timeout, but the Message is the
            // session-expired text the caller sees.
            if ((!string.IsNullOrEmpty(_html)) && _html.Contains("当前用户尚未登陆"))
            {
                _result.Code = TaxRequestResultCode.NoLogin;
                _result.Message = "非常抱歉： 业务登录SESSIONID失效，请重新进入应用程序";
                this.WriteLog("获取税务查询办证列表数据失败。连接超时！", 9);
                return _result;
            }
            else
            {
                if (!string.IsNullOrEmpty(_html))
                {
                    // A page mentioning clearing gives HasQS. The caller treats HasQS like any
                    // other non-success: it logs nothing more and raises OnTaxQueryFinish.
                    if (_html.Contains("清算"))
                    {
                        _result.Code = TaxRequestResultCode.HasQS;
                        _result.Message = "发现有正在清算商检业务";
                        this.WriteLog(_result.Message, 9);
                    }
                    else
                    {
                        _result.Code = TaxRequestResultCode.Success;
                        _result.Message = "信息：获取税务查询办证列表数据完成";
                        this.WriteLog("信息：获取税务查询办证列表数据完成", 9);
                    }
                }
                else
                {
                    _result.Code = TaxRequestResultCode.Error;
                    _result.Message = "错误：获取企业查询办证列表数据失败！";
                    this.WriteLog("获取税务查询办证列表数据失败。网络连接超时！", 9);
                }
            }


            return _result;
        }

        /// <summary>
        /// A worker entry point for one record that starts the detail fetch at attempt 1.
        /// </summary>
        private void QueryTaxSubInfo(TaxData _taxData)
        {
            this.QueryTaxCatgData(_taxData, 1);
        }

        /// <summary>
        /// Fetches the goods summary for a record by its djxh and copies the count, finished count
        /// and item list from the first returned row onto the record. Any further rows are ignored.
        /// </summary>
        private void QueryTaxGoods(TaxData _taxData, int _querycount)
        {
            // The 100 ms pause also runs before each retry, so attempts stay spaced apart.
            System.Threading.Thread.Sleep(100);
            DownLoadPar _par = new DownLoadPar();

            _par.headers.Add("Accept", StaticPool.Accept);
            _par.headers.Add("X-Requested-With", StaticPool.Requested);


            _par.doMain = _webSite.TaxDomain;
            _par.url = string.Format(@"{0}/simpleReport/sqdDetailConditionQuery.do", StaticPool.taxDomain);
            _par.referUrl = _webSite.TaxIndexUrl;

            _par.form.Add("djxh", _taxData.djxh);

            string _html = HttpHelper2.Access(_par);

            var _cookies = HttpHelper2.GetCookies(0);

            //查询了就说明 cookie 有权限了。
            foreach (var _cookie in _cookies)
            {
                if (!StaticPool.cookieDic.Keys.Contains(_cookie.Name))
                {
                    StaticPool.cookieDic.Add(_cookie.Name, _cookie.Value);
                }
                else
                {
                    StaticPool.cookieDic[_cookie.Name] = _cookie.Value;
                }
            }

            bool _isGet = false;

            if (!string.IsNullOrEmpty(_html))
            {
                // A body that is not valid JSON makes DeserializeObject throw. The exception
                // leaves this method without a retry.
                TaxRequestResult<TaxData> _model = JsonConvert.DeserializeObject<TaxRequestResult<TaxData>>(_html);
                if (_model != null)
                {
                    if (_model.Rows != null && _model.Rows.Count > 0)
                    {
                        TaxData _tax = _model.Rows[0];

                        _taxData.gWsWzspmCount = _tax.gWsWzspmCount;
                        _taxData.gWsWzspmCountFinish = _tax.gWsWzspmCountFinish;
                        _taxData.gwsWzspmVoList = _tax.gwsWzspmVoList;


                        _isGet = true;
                    }
                }

            }

            if (!_isGet)
            {
                this.WriteLog("第" + _querycount + "次获取企业查询商品数据失败。", 9);
                // Retries by recursion until the attempt number reaches StaticPool._querycount.
                // For example, with a limit of 3, attempts 1, 2 and 3 are made and the third
                // failure only logs. With a limit of 1, there is no retry.
                if (_querycount < StaticPool._querycount)
                {
                    QueryTaxGoods(_taxData, _querycount + 1);
                }
            }
        }

        /// <summary>
        /// Fetches the category rows for one record and appends them to sfzf_detail. For each row
        /// it first fetches that row's own sub-rows synchronously. A record with three category
        /// rows therefore costs one request here plus three sequential sub-requests, each one
        /// preceded by a 100 ms pause.
        /// </summary>
        private void QueryTaxCatgData(TaxData _taxData, int _querycount)
        {
            System.Threading.Thread.Sleep(100);
            TaxRequestResult<TaxCatgData> _result = new TaxRequestResult<TaxCatgData>();

            DownLoadPar _par = new DownLoadPar();

            _par.headers.Add("Accept", StaticPool.Accept);
            _par.headers.Add("X-Requested-With", StaticPool.Requested);


            _par.doMain = _webSite.TaxDomain;
            _par.url = string.Format(@"{0}/datareport/sfzfDetailCounditionQuery.do", StaticPool.taxDomain);
            // Both detail endpoints are called with the detail page as Referer, as the portal's
            // own page would call them.
            _par.referUrl = string.Format(@"{0}/datareport/toEnterSfzfDeatil.do", StaticPool.taxDomain);

            // zprnsips and the record's sbbzbszxh, sent as sqdbh, identify the record to the
            // portal. The rest of the form fields are sent empty.
            _par.form.Add("zprnsips", _taxData.zprnsips);
            _par.form.Add("sqdbh", _taxData.sbbzbszxh);
            _par.form.Add("_dc", rdtime);
            _par.form.Add("page", "1");               //请求页码
            _par.form.Add("start", "");
            // Only page 1 with a limit of 500 is requested. Rows past the first 500 are not
            // fetched.
            _par.form.Add("limit", "500");

            _par.form.Add("errorinfo", "");

            _par.form.Add("djzclxdm", "");
            _par.form.Add("sffsjksbzbszxh", "");
            _par.form.Add("nsrfzrxm", "");

            string _html = HttpHelper2.Access(_par);

            var _cookies = HttpHelper2.GetCookies(0);
            //查询了就说明 cookie 有权限了。
            lock (_cookieDicLock)
            {
                foreach (var _cookie in _cookies)
                {
                    if (!StaticPool.cookieDic.Keys.Contains(_cookie.Name))
                    {
                        StaticPool.cookieDic.Add(_cookie.Name, _cookie.Value);
                    }
                    else
                    {
                        StaticPool.cookieDic[_cookie.Name] = _cookie.Value;
                    }
                }
            }

            _result.Html = _html;
            // Unlike an empty or unparsable result, an expired session does not retry and does not
            // delete the cache file. The record is simply left without details.
            if ((!string.IsNullOrEmpty(_html)) && _html.Contains("当前用户尚未登陆"))
            {
                _result.Code = TaxRequestResultCode.NoLogin;
                _result.Message = "非常抱歉： 业务登录SESSIONID失效，请重新进入应用程序";
                this.WriteLog(_result.Message, 9);
                return;
            }

            bool _isGet = false;

            if (!string.IsNullOrEmpty(_html))
            {
                TaxRequestResult<TaxCatgData> _model = JsonConvert.DeserializeObject<TaxRequestResult<TaxCatgData>>(_html);
                if (_model != null)
                {
                    List<TaxCatgData> _catgDataList = _model.Rows;

                    if (_catgDataList != null && _catgDataList.Count > 0)
                    {
                        // The list is created on first success and appended to afterwards. A
                        // record passed in with an existing list keeps its earlier rows.
                        if (_taxData.sfzf_detail == null)
                        {
                            _taxData.sfzf_detail = new List<TaxCatgData>();
                        }

                        foreach (TaxCatgData _catgData in _catgDataList)
                        {
                            // The sub-query fills the category row's own lists before the row is
                            // added, so readers of sfzf_detail never see a row whose sub-data is
                            // still loading.
                            QueryTaxCatgSubData(_catgData, 1);

                            _taxData.sfzf_detail.Add(_catgData);
                        }
                        _isGet = true;
                    }

                }

            }

            if (!_isGet)
            {
                this.WriteLog("第" + _querycount + "次获取企业查询商品数据失败。", 9);
                //删除缓存文件  以免 影响第二次下载
                string _file = StaticPool.tempPath + StaticPool.taxIndexQueryUrlCached;
                if (File.Exists(_file))
                {
                    File.Delete(_file);
                }

                // Uses the same recursive attempt limit as QueryTaxGoods.
                if (_querycount < StaticPool._querycount)
                {

                    QueryTaxCatgData(_taxData, _querycount + 1);
                }
            }
        }

        /// <summary>
        /// Calls the same endpoint as QueryTaxCatgData, but keys it by the category row's own
        /// zprnsips and sbbzbszxh. It then sorts the returned rows into that row's two sub-lists.
        /// </summary>
        private void QueryTaxCatgSubData(TaxCatgData _taxCatgData, int _querycount)
        {
            System.Threading.Thread.Sleep(100);
            TaxRequestResult<TaxCatgData> _result = new TaxRequestResult<TaxCatgData>();

            DownLoadPar _par = new DownLoadPar();

            _par.headers.Add("Accept", StaticPool.Accept);
            _par.headers.Add("X-Requested-With", StaticPool.Requested);


            _par.doMain = _webSite.TaxDomain;
            _par.url = string.Format(@"{0}/datareport/sfzfDetailCounditionQuery.do", StaticPool.taxDomain);
            _par.referUrl = string.Format(@"{0}/datareport/toEnterSfzfDeatil.do", StaticPool.taxDomain);

            _par.form.Add("zprnsips", _taxCatgData.zprnsips);
            _par.form.Add("sqdbh", _taxCatgData.sbbzbszxh);
            _par.form.Add("_dc", rdtime);
            _par.form.Add("page", "1");               //请求页码
            _par.form.Add("start", "");
            _par.form.Add("limit", "500");

            _par.form.Add("errorinfo", "");

            _par.form.Add("djzclxdm", "");
            _par.form.Add("sffsjksbzbszxh", "");
            _par.form.Add("nsrfzrxm", "");

            string _html = HttpHelper2.Access(_par);

            var _cookies = HttpHelper2.GetCookies(0);
            //查询了就说明 cookie 有权限了。
            lock (_cookieDicLock)
            {
                foreach (var _cookie in _cookies)
                {
                    if (!StaticPool.cookieDic.Keys.Contains(_cookie.Name))
                    {
                        StaticPool.cookieDic.Add(_cookie.Name, _cookie.Value);
                    }
                    else
                    {
                        StaticPool.cookieDic[_cookie.Name] = _cookie.Value;
                    }
                }
            }

            _result.Html = _html;
            if ((!string.IsNullOrEmpty(_html)) && _html.Contains("当前用户尚未登陆"))
            {
                _result.Code = TaxRequestResultCode.NoLogin;
                _result.Message = "非常抱歉： 业务登录SESSIONID失效，请重新进入应用程序";
                this.WriteLog("获取查询商品的Session过期。连接超时！", 9);
                return;
            }

            bool _isGet = false;

            if (!string.IsNullOrEmpty(_html))
            {
                TaxRequestResult<TaxCatgData> _model = JsonConvert.DeserializeObject<TaxRequestResult<TaxCatgData>>(_html);
                if (_model != null)
                {
                    List<TaxCatgData> _catgDataList = _model.Rows;

                    if (_catgDataList != null && _catgDataList.Count > 0)
                    {
                        foreach (TaxCatgData _catgData in _catgDataList)
                        {
                            //sfzfDetailTax 1:申报表 2：缴款书
                            if ("1".Equals(_catgData.sfzfDetailTax))
                            {
                                // Rows with sfzfDetailTax "1" go to the shb list, and rows with
                                // "2" go to the jkshu list. Rows with any other value are dropped.
                                // Both lists stay null when no row of that kind arrives.
                                if (_taxCatgData.sqdbh_ysfxx_shb == null)
                                {
                                    _taxCatgData.sqdbh_ysfxx_shb = new List<TaxCatgData>();
                                }
                                _taxCatgData.sqdbh_ysfxx_shb.Add(_catgData);
                            }
                            else if ("2".Equals(_catgData.sfzfDetailTax))
                            {
                                if (_taxCatgData.sqdbh_ysfxx_jkshu == null)
                                {
                                    _taxCatgData.sqdbh_ysfxx_jkshu = new List<TaxCatgData>();
                                }
                                _taxCatgData.sqdbh_ysfxx_jkshu.Add(_catgData);
                            }
                        }

                        _isGet = true;
                    }

                }

            }

            // Failure here means an empty body, null JSON or no rows. A session-expired page
            // returned earlier and never reaches this retry.
            if (!_isGet)
            {
                this.WriteLog("第" + _querycount + "次获取企业查询商品数据失败。", 9);
                if (_querycount < StaticPool._querycount)
                {
                    QueryTaxCatgSubData(_taxCatgData, _querycount + 1);
                }
            }
        }

        /// <summary>
        /// Downloads one PDF per dictionary entry. The key is the file name stem and the id passed
        /// back to the callback. The value is an absolute URL or a path under the tax domain. The
        /// method returns at once. queryTaxPrintPdf is called once per entry, with the saved path
        /// or with null on failure, and queryFinish is called after all entries.
        /// </summary>
        public void PrintTaxCheckPdf(Dictionary<string, string> _taxvouNolist, string _filedir, Action<string, string> queryTaxPrintPdf, Action queryFinish)
        {
            EnterSFZF();
            _isEnterSFZF = true;

            IDictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Accept", StaticPool.Accept);
            headers.Add("X-Requested-With", StaticPool.Requested);
            // The Cookie header is built once, here, from cookieDic as it is at call time. Cookies
            // that change during the batch are not picked up, unlike in PrintTaxPdf and
            // DownTaxPdf.
            headers.Add("Cookie", string.Join(";", StaticPool.cookieDic.Select(f => f.Key + "=" + f.Value)));

            List<Action> actionList = new List<Action>();
            // No MaxDegreeOfParallelism is set, so the number of concurrent downloads is left to
            // the default scheduler. The other two download methods cap it at 5.
            ParallelOptions parallelOptions = new ParallelOptions();

            foreach (KeyValuePair<string, string> _pair in _taxvouNolist)
            {

                actionList.Add(() =>
                {
                    string _fileName = _pair.Key;
                    string _file = null;

                    try
                    {
                        this.WriteLog("开始获取税务凭证信息[" + _pair.Value + "]，PDF文件保存地址：" + _filedir, 9);

                        // A value that starts with "http", which also covers https, is used as is.
                        // Any other value is appended to taxDomain. For example,
                        // "/report/pdf.do?id=7" becomes taxDomain + "/report/pdf.do?id=7".
                        string _url = _pair.Value.StartsWith("http") ? _pair.Value : StaticPool.taxDomain + _pair.Value;

                        HttpWebRequest _request = (HttpWebRequest)WebRequest.Create(_url);
                        _request.Method = "GET";
                        foreach (KeyValuePair<string, string> _header in headers)
                        {
                            // HttpWebRequest does not allow Accept to be set through the Headers
                            // collection, so it goes through the Accept property. The other
                            // headers go through the indexer.
                            if (_header.Key == "Accept")
                            {
                                _request.Accept = _header.Value;
                            }
                            else
                            {
                                _request.Headers[_header.Key] = _header.Value;
                            }
                        }

                        // GetResponse throws WebException for error status codes. Those end in the
                        // catch block below, and the else branch only sees other non-200
                        // responses.
                        using (HttpWebResponse _response = (HttpWebResponse)_request.GetResponse())
                        {
                            if (_response.StatusCode == HttpStatusCode.OK)
                            {
                                // The folder is created only when a response succeeds, so a batch
                                // in which every request fails leaves no folder behind.
                                if (!Directory.Exists(_filedir))
                                {
                                    Directory.CreateDirectory(_filedir);
                                }

                                // FileMode.Create overwrites an existing file with the same key.
                                // Two entries whose keys differ only in case would write the same
                                // file on a case-insensitive file system.
                                string _savePath = Path.Combine(_filedir, _fileName + ".pdf");

                                using (Stream _stream = _response.GetResponseStream())
                                using (FileStream _fs = new FileStream(_savePath, FileMode.Create))
                                {
                                    // Copies the body in 1 KB chunks until Read returns 0, which
                                    // marks the end of the stream.
                                    byte[] _buffer = new byte[1024];
                                    int _size = _stream.Read(_buffer, 0, _buffer.Length);
                                    while (_size > 0)
                                    {
                                        _fs.Write(_buffer, 0, _size);
                                        _size = _stream.Read(_buffer, 0, _buffer.Length);
                                    }
                                }

                                _file = _savePath;
                                this.WriteLog("税务凭证信息获取完成。保存地址:" + _file, 9);
                            }
                            else
                            {
                                this.WriteLog("税务凭证[" + _pair.Value + "]获取失败，返回状态：" + _response.StatusCode, 9);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.WriteLog("打印税单程序异常：" + ex.Message, 9);
                    }

                    // Runs on every path, including after an exception. _file stays null unless
                    // the whole body was written, so callers must check for null.
                    if (queryTaxPrintPdf != null)
                    {
                        queryTaxPrintPdf(_file, _pair.Key);
                    }
                });
            }

            // Fire-and-forget. Each action catches its own exceptions, and queryFinish runs once
            // after Parallel.Invoke returns.
            var task = Task.Factory.StartNew(() =>
            {
                Parallel.Invoke(parallelOptions, actionList.ToArray());
            }).ContinueWith(t =>
                {
                    if (queryFinish != null)
                    {
                        queryFinish();
                    }
                });
        }

        /// <summary>
        /// Does the same per-entry download as PrintTaxCheckPdf, with at most five downloads at
        /// once. Callbacks run under a lock, so the caller's handler is never called concurrently.
        /// The key gives both the file name and the callback id, and a null path means the download
        /// failed.
        /// </summary>
        public void PrintTaxPdf(Dictionary<string, string> _swTaxIdlist, string _filedir, Action<string, string> queryTaxPrintPdf, Action queryFinish)
        {
            EnterSFZF();
            _isEnterSFZF = true;

            List<Action> actionList = new List<Action>();
            ParallelOptions parallelOptions = new ParallelOptions
            {
                MaxDegreeOfParallelism = 5    //设置最大并发任务数为5
            };
            foreach (KeyValuePair<string, string> _pair in _swTaxIdlist)
            {
                actionList.Add(() =>
                {
                    string _file = null;

                    try
                    {
                        string _url = _pair.Value.StartsWith("http") ? _pair.Value : StaticPool.taxDomain + _pair.Value;

                        HttpWebRequest _request = (HttpWebRequest)WebRequest.Create(_url);
                        _request.Method = "GET";
                        _request.Accept = StaticPool.Accept;
                        _request.Headers["X-Requested-With"] = StaticPool.Requested;
                        // The Cookie header is rebuilt from cookieDic for each request, so a
                        // request sends whatever cookie values exist when it starts.
                        _request.Headers["Cookie"] = string.Join(";", StaticPool.cookieDic.Select(f => f.Key + "=" + f.Value));

                        using (HttpWebResponse _response = (HttpWebResponse)_request.GetResponse())
                        {
                            if (_response.StatusCode == HttpStatusCode.OK)
                            {
                                if (!Directory.Exists(_filedir))
                                {
                                    Directory.CreateDirectory(_filedir);
                                }

                                string _savePath = Path.Combine(_filedir, _pair.Key + ".pdf");

                                using (Stream _stream = _response.GetResponseStream())
                                using (FileStream _fs = new FileStream(_savePath, FileMode.Create))
                                {
                                    byte[] _buffer = new byte[1024];
                                    int _size = _stream.Read(_buffer, 0, _buffer.Length);
                                    while (_size > 0)
                                    {
                                        _fs.Write(_buffer, 0, _size);
                                        _size = _stream.Read(_buffer, 0, _buffer.Length);
                                    }
                                }

                                _file = _savePath;
                            }
                            else
                            {
                                this.WriteLog("税务缴款书[" + _pair.Key + "]获取失败，返回状态：" + _response.StatusCode, 9);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.WriteLog("打印税务缴款书异常：" + ex.Message, 9);
                    }

                    // Only the callback is serialized. The downloads themselves run in parallel,
                    // so callbacks arrive in completion order, not dictionary order.
                    lock (_printCallbackLock)
                    {
                        if (queryTaxPrintPdf != null)
                        {
                            queryTaxPrintPdf(_file, _pair.Key);
                        }
                    }
                });
            }

            var task = Task.Factory.StartNew(() =>
            {
                Parallel.Invoke(parallelOptions, actionList.ToArray());
            }).ContinueWith(t =>
                {
                    if (queryFinish != null)
                    {
                        queryFinish();
                    }
                });
        }

        /// <summary>
        /// Does the same download as PrintTaxPdf, including the cap of five and the per-request
        /// cookies, but with download wording in its log messages. Its callbacks are not serialized
        /// and may run on several threads at once.
        /// </summary>
        public void DownTaxPdf(Dictionary<string, string> _swTaxIdlist, string _filedir, Action<string, string> queryTaxPrintPdf, Action queryFinish)
        {
            EnterSFZF();
            _isEnterSFZF = true;

            List<Action> actionList = new List<Action>();
            ParallelOptions parallelOptions = new ParallelOptions
            {
                MaxDegreeOfParallelism = 5    //设置最大并发任务数为5
            };

            foreach (KeyValuePair<string, string> _pair in _swTaxIdlist)
            {
                actionList.Add(() =>
                {
                    string _file = null;

                    try
                    {
                        string _url = _pair.Value.StartsWith("http") ? _pair.Value : StaticPool.taxDomain + _pair.Value;

                        HttpWebRequest _request = (HttpWebRequest)WebRequest.Create(_url);
                        _request.Method = "GET";
                        _request.Accept = StaticPool.Accept;
                        _request.Headers["X-Requested-With"] = StaticPool.Requested;
                        _request.Headers["Cookie"] = string.Join(";", StaticPool.cookieDic.Select(f => f.Key + "=" + f.Value));

                        using (HttpWebResponse _response = (HttpWebResponse)_request.GetResponse())
                        {
                            if (_response.StatusCode == HttpStatusCode.OK)
                            {
                                if (!Directory.Exists(_filedir))
                                {
                                    Directory.CreateDirectory(_filedir);
                                }

                                string _savePath = Path.Combine(_filedir, _pair.Key + ".pdf");

                                using (Stream _stream = _response.GetResponseStream())
                                using (FileStream _fs = new FileStream(_savePath, FileMode.Create))
                                {
                                    byte[] _buffer = new byte[1024];
                                    int _size = _stream.Read(_buffer, 0, _buffer.Length);
                                    while (_size > 0)
                                    {
                                        _fs.Write(_buffer, 0, _size);
                                        _size = _stream.Read(_buffer, 0, _buffer.Length);
                                    }
                                }

                                _file = _savePath;
                            }
                            else
                            {
                                this.WriteLog("税务缴款书[" + _pair.Key + "]下载失败，返回状态：" + _response.StatusCode, 9);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.WriteLog("下载税务缴款书异常：" + ex.Message, 9);
                    }

                    if (queryTaxPrintPdf != null)
                    {
                        queryTaxPrintPdf(_file, _pair.Key);
                    }
                });
            }

            var task = Task.Factory.StartNew(() =>
            {
                Parallel.Invoke(parallelOptions, actionList.ToArray());
            }).ContinueWith(t =>
                {
                    if (queryFinish != null)
                    {
                        queryFinish();
                    }
                });
        }

        #region 辅助方法
        /// <summary>
        /// Adds a fixed tag to the front of every message. It always passes 9 as the flag, and the
        /// _flag argument is not forwarded. Messages are dropped when no handler is attached, and
        /// the handler may be called from worker threads.
        /// </summary>
        private void WriteLog(string _msg, int _flag)
        {
            if (this.OnWriteLog != null)
            {
                this.OnWriteLog("【海关查询】" + _msg, 9);
            }
        }
        #endregion
        #endregion
    }
}
