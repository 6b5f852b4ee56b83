/*
 * Signs in to the inspection platform and, for a date range or for one declaration number, pulls a
 * list of rows and then fetches each row's document data. There are two parallel flows: the Ck/Sh
 * flow sends ieType "I" and the Jk/Fh flow sends ieType "E", and otherwise they use the same
 * endpoints. Each flow logs in, queries the list, requests data for each item, polls its status,
 * may download segment data, and writes backup copies. The date-range methods then write each
 * result's package files on thread-pool tasks. InitBelbevanHelper must run first, because every
 * request uses the stored WebSite and LoginPar, and progress leaves the class only through its
 * events.
 */
using CalsaLia.HttpRequestUtility;
using CalsaLia.Belbevan.Model;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using HttpUtility = System.Web.HttpUtility;

namespace CalsaLia.Belbevan
{
    /// <summary>
    /// Keeps no results between calls: each public query builds fresh lists and returns or reports
    /// them, while the site and login data stay in the fields set by InitBelbevanHelper. Network calls
    /// block the caller's thread. Only the WriteWdFileExcutePackage and WriteUpFileExcutePackage
    /// calls of the date-range methods run on other threads.
    /// </summary>
    public partial class BelbevanHelper
    {
        /// <summary>
        /// 写日志事件
        /// </summary>
        public event WriteLogHandler OnWriteLog = null;
        /// <summary>
        /// 出库清单查询
        /// </summary>
        public event SearchListHandler OnCkQueryList = null;
        /// <summary>
        /// 出库随附单证查询
        /// </summary>
        public event QueryDataHandler<CkShRequestResult> OnCkQueryData = null;
        /// <summary>
        /// 出库清单查询结束
        /// </summary>
        public event QueryFinishHandler<CkShRequestResult> OnCkQueryFinish = null;
        /// <summary>
        /// 出库发货清单查询
        /// </summary>
        public event SearchListHandler OnJkQueryList = null;
        /// <summary>
        /// 出库发货清单查询
        /// </summary>
        public event QueryDataHandler<JkFhRequestResult> OnJkQueryData = null;
        /// <summary>
        /// 出库发货清单查询结束
        /// </summary>
        public event QueryFinishHandler<JkFhRequestResult> OnJkQueryFinish = null;

        /// <summary>
        /// 初始化帮助类的对象
        /// </summary>
        /// <param name="webSite">站点对象</param>
        /// <param name="loginPar">登录参数</param>
        internal void InitBelbevanHelper(WebSite webSite, LoginPar loginPar)
        {
            // Stores references only and makes no request, so a wrong URL or bad login data first
            // shows up in EnterWhlg. Calling this again replaces both for all later queries.
            this._webSite = webSite;
            this._loginPar = loginPar;
        }

        /// <summary>
        /// 进入无锡物联网
        /// </summary>
        private void EnterWhlg()
        {
            // Runs at the start of every public query, so each query logs in again through
            // MainHttpRequest before it sends any data request.
            this.WriteLog(string.Format("进入{0}中...", _webSite.WebsiteName));

            // Login returns a bool. On false, the exception below aborts the calling public method
            // before any list query. Nothing in this class catches it, so it reaches whoever
            // called the public method.
            if (_webSite.MainHttpRequest.Login(_webSite.WebsiteLoginUrl))
            {
                // The success line passes flag 1. The failure line passes 0, which is also
                // WriteLog's default.
                this.WriteLog(string.Format("{0}登录成功", _webSite.WebsiteName), 1);
            }
            else
            {
                this.WriteLog(string.Format("{0}登录失败", _webSite.WebsiteName), 0);
                throw new Exception("登录信息有误，请检查后重发");
            }
        }

        /// <summary>
        /// 按时间段查询随附单证
        /// </summary>
        /// <param name="_begin"></param>
        /// <param name="_end"></param>
        public void QueryCkShByDateRange(DateTime _begin, DateTime _end)
        {
            this.WriteLog("开始查询所有已过卡口但未生成随附单证的清单...");

            //进入物联网
            this.EnterWhlg();

            // The dates come from the arguments here, while the by-number methods read
            // VpassBeginDate and VpassEndDate instead. Only the date part is sent, so any time of
            // day is dropped.
            string _entryId = _loginPar.EntryId;
            string _beginDate = _begin.ToString("yyyy-MM-dd");
            string _endDate = _end.ToString("yyyy-MM-dd");

            //获取已通过且未生成随附单证的清单
            List<ShItem> _ckShSearchList = queryCkShList(_entryId, _beginDate, _endDate, 500);
            List<CkShRequestResult> _ckShDataList = new List<CkShRequestResult>();

            // Subscribers get the whole list before any per-item request. Any exception from
            // queryCkShList goes straight to the caller, because no try surrounds that call.
            if (OnCkQueryList != null) { OnCkQueryList(_ckShSearchList); }

            // Items are fetched one after another on this thread, each polling its status up to 20
            // times, and OnCkQueryData fires as soon as each result is ready. queryCkShData
            // catches its own errors and returns State Exception, so one failing item does not
            // stop the loop.
            foreach (ShItem _item in _ckShSearchList)
            {
                CkShRequestResult _data = queryCkShData(_item, 20);
                _ckShDataList.Add(_data);
                if (OnCkQueryData != null) { OnCkQueryData(_data); }
            }

            // Adds two actions per result, one for the Wd package and one for the Up package, so n
            // results give 2n tasks. Results whose State is None or Exception are queued as well;
            // what those methods do with them is up to them.
            List<Action> actionList = new List<Action>();

            foreach (CkShRequestResult d in _ckShDataList)
            {
                actionList.Add(() =>
                {
                    d.WriteWdFileExcutePackage();
                }
                );
                actionList.Add(() =>
                {
                    d.WriteUpFileExcutePackage();
                }
                );
            }

            Task[] _tasks = new Task[actionList.Count];

            for (int x = 0; x < actionList.Count; x++)
            {
                // StartNew queues each action on the default scheduler at once. Tasks may run in
                // any order and at the same time, including the Wd and Up writes of the same
                // result.
                _tasks[x] = Task.Factory.StartNew(actionList[x]);
            }

            try
            {
                // WaitAll blocks until every task has ended. If any task threw, WaitAll raises an
                // AggregateException after all have finished. The catch below logs only its
                // message, and OnCkQueryFinish and the summary are then skipped.
                Task.WaitAll(_tasks);
                // _err gathers results with State Exception. _count counts results with State
                // None, which are those whose applyDownFile answer was the no-CIQ-data text.
                List<CkShRequestResult> _err = _ckShDataList.FindAll(r => { return r.State == ProcState.Exception; });
                int _count = _ckShDataList.FindAll(r => { return r.State == ProcState.None; }).Count;
                if (OnCkQueryFinish != null) { OnCkQueryFinish(_ckShDataList); }
                // One of four messages is chosen: empty list; no errors and no None; no errors
                // with some None; or any errors. Example: 5 results with 0 Exception and 2 None
                // take the third branch, formatted with 3 and 2.
                if (_ckShDataList.Count == 0)
                {
                    this.WriteLog("没有发现需要生成随附单证的数据...");
                }
                else
                {
                    if (_err.Count == 0)
                    {
                        if (_count == 0)
                        {
                            this.WriteLog(string.Format("成功下载{0}票随附单证...", _ckShDataList.Count));
                        }
                        else
                        {
                            this.WriteLog(string.Format("成功生成了{0}票随附单证,有{1}票不涉及卡口", _ckShDataList.Count - _count, _count));
                        }
                    }
                    else
                    {
                        this.WriteLog(string.Format("成功生成了{0}票随附单证,失败了{1}票", _ckShDataList.Count - _count - _err.Count, _err.Count));
                    }
                }
            }
            catch (Exception err) { this.WriteLog(err.Message); }
            finally { Task.WaitAll(); }
        }

        /// <summary>
        /// 通过报关单号查询符合须知的随附单证
        /// </summary>
        /// <param name="_bgdNo"></param>
        public CkShRequestResult QueryCkShByBgdNo(string _bgdNo)
        {
            this.WriteLog("开始查询所有已过卡口但未生成随附单证的清单...");

            //进入物联网
            this.EnterWhlg();

            string _entryId = _loginPar.EntryId;
            // The lookup window comes from LoginPar. A declaration outside VpassBeginDate to
            // VpassEndDate, or beyond the first 500 rows returned, is reported as not found.
            string _beginDate = _loginPar.VpassBeginDate.ToString("yyyy-MM-dd");
            string _endDate = _loginPar.VpassEndDate.ToString("yyyy-MM-dd");

            //获取已通过且未生成随附单证的清单
            List<ShItem> _ckShSearchList = queryCkShList(_entryId, _beginDate, _endDate, 500);

            // Find returns the first row whose goods contain the number, and later rows with the
            // same number are ignored. queryCkShList always gives every row a GoodsLists instance,
            // so the inner Find never meets null.
            ShItem _curItem = _ckShSearchList.Find(s => { return s.GoodsLists.Find(o => o.PreEntryId == _bgdNo) != null; });

            // The not-found case and the skipped case both end at the final return null. Callers
            // cannot tell them apart from the return value; only the log says which one happened.
            if (_curItem == null)
            {
                this.WriteLog(string.Format("没有找到：已过卡但未生成出库随附清单的报关单：{0}", _bgdNo));
            }
            else
            {
                //非卡口商品
                if (_curItem.GoodsLists.Find(s => s.PreEntryId == _bgdNo && s.CiqExemptionType == "1018") != null)
                {
                    // Only the goods entry that matches this declaration is tested for "1018", and
                    // other entries of the same row do not matter. The date-range method applies
                    // no such test and fetches every row.
                    this.WriteLog(string.Format("报关单{0}虽已出卡口，但是CIQ监管方式为1018非卡口商品，故不下载随附单证！", _bgdNo));
                }
                else
                {
                    // Unlike the date-range path, no package files are written here. The caller
                    // gets the result, and OnCkQueryFinish receives it wrapped in a one-element
                    // list.
                    CkShRequestResult _ckShData = queryCkShData(_curItem, 20);

                    if (this.OnCkQueryFinish != null)
                    {
                        this.OnCkQueryFinish(new List<CkShRequestResult>() { _ckShData });
                    }

                    // A result with State None logs nothing in this branch but is still returned
                    // to the caller.
                    if (_ckShData.State == ProcState.OK)
                    {
                        this.WriteLog(string.Format("成功下载了报关单：{0}的随附单证", _bgdNo));
                    }
                    else if (_ckShData.State == ProcState.Exception)
                    {
                        this.WriteLog(string.Format("下载报关单：{0}的随附单证时失败", _bgdNo));
                    }
                    return _ckShData;
                }
            }
            return null;
        }

        /// <summary>
        /// 查询出库状态已通过并且还没有生成随附单证的报关单清单
        /// </summary>
        /// <param name="entryId">口岸参数</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="_searchCount">查询条数</param>
        /// <returns>出库状态已通过并且还没有生成随附单证的报关单清单</returns>
        private List<ShItem> queryCkShList(string entryId, string beginDate, string endDate, int _searchCount)
        {
            // This try only rethrows, so network, decoding and parsing failures all reach the
            // public method that called it.
            try
            {
                // The form body asks for at most _searchCount rows starting at offset 0, from one
                // request only. %22 is a URL-encoded double quote, so ieType goes out as "I".
                // tenantId carries CompanyID from LoginPar.
                string _strData = string.Format("limit={0}&skip=0&logics=and&tenantDivision=1&entryId={1}&ieType=%22I%22&dclBeginDate={2}&dclEndDate={3}&releaseType=0&tenantId={4}", _searchCount, entryId, beginDate, endDate, _loginPar.CompanyID);
                using (MemoryStream _temStream = _webSite.MainHttpRequest.hrPost("/api/ciqasmbilldowninfo/queryFormList", _strData))
                {
                    // The whole response is URL-decoded before parsing, so percent sequences
                    // inside JSON string values are decoded as well.
                    string _html = HttpUtility.UrlDecode(HttpResponse.GetHtmlByWebResponse(_temStream, Encoding.UTF8));
                    JavaScriptSerializer _jss = new JavaScriptSerializer();
                    // JavaScriptSerializer rejects input longer than its MaxJsonLength. Raising
                    // the limit to int.MaxValue lets a long 500-row answer parse.
                    _jss.MaxJsonLength = int.MaxValue;
                    var _obj = _jss.DeserializeObject(_html) as IDictionary<string, object>;

                    List<ShItem> _shItems = new List<ShItem>();

                    // Each element of the "row" array becomes one ShItem, with each property read
                    // from the JSON key of the same name.
                    foreach (object _temRresult in QueryHelper.GetArrayFieldValue(_obj, "row"))
                    {
                        ShItem _shItem = new ShItem()
                        {
                            Id = QueryHelper.GetField(_temRresult, "id"),
                            BillNumber = QueryHelper.GetField(_temRresult, "billNumber"),
                            FormNumber = QueryHelper.GetField(_temRresult, "formNumber"),
                            OpType = QueryHelper.GetField(_temRresult, "opType"),
                            TenantId = QueryHelper.GetField(_temRresult, "tenantId"),
                            TenantlegalName = QueryHelper.GetField(_temRresult, "tenantlegalName"),
                            Telephone = QueryHelper.GetField(_temRresult, "telephone"),
                            ObjectCode = QueryHelper.GetField(_temRresult, "objectCode"),
                            ObjectPhone = QueryHelper.GetField(_temRresult, "objectPhone"),
                            EntryId = QueryHelper.GetField(_temRresult, "entryId"),
                            CiqOrgCode = QueryHelper.GetField(_temRresult, "ciqOrgCode"),
                            GoodsLists = new List<ShItem.GoodsItem>()
                        };
                        // goodsLists supplies preEntryId and ciqExemptionType, which the by-number
                        // methods search on and filter by.
                        foreach (object _temGoodsItem in QueryHelper.GetFieldValues(_temRresult as IDictionary<string, object>, "goodsLists"))
                        {
                            _shItem.GoodsLists.Add(new ShItem.GoodsItem()
                            {
                                PreEntryId = CalsaLia.HttpRequestUtility.QueryHelper.GetField(_temGoodsItem, "preEntryId"),
                                CiqExemptionType = CalsaLia.HttpRequestUtility.QueryHelper.GetField(_temGoodsItem, "ciqExemptionType"),
                            });
                        }
                        _shItems.Add(_shItem);
                    }
                    return _shItems;
                }
            }
            catch (Exception err) { throw err; }
        }

        /// <summary>
        /// 查询随附单证数据（含Wd和Up的）
        /// </summary>
        /// <param name="_shItem">清单对象</param>
        /// <param name="_querycount">查询生成状态的次数</param>
        /// <returns></returns>
        private CkShRequestResult queryCkShData(ShItem _shItem, int _querycount)
        {
            // This result is returned on every path. Its State shows how far the call got: None
            // for no CIQ data, OK once the first answer parsed, and Exception on status D or any
            // thrown error.
            CkShRequestResult _reslutData = new CkShRequestResult();

            string _queryState = string.Empty;
            // One millisecond stamp serves three roles: the _t value sent to applyDownFile,
            // ExcuteTime on the result, and the name of the backup folder.
            string _currTime = this.getRdtime();

            try
            {
                //获取随附单证数据和发送WD数据,并保存WD文件
                this.WriteLog(string.Format("查询报关单{0}随附单证数据...", _shItem.ShBgdNo));
                // A GET keyed by the row Id, with monitorMode fixed to bgd. Its body is read as
                // raw UTF-8 without URL decoding, unlike the other responses.
                using (MemoryStream _temStream = _webSite.MainHttpRequest.hrGet(string.Format("/api/ciqasmbilldowninfo/applyDownFile?_t={1}&id={0}&monitorMode=bgd", _shItem.Id, _currTime)))
                {
                    string _html = Encoding.UTF8.GetString(_temStream.ToArray());

                    // The platform sends this plain text instead of JSON when the row has no CIQ
                    // data. The match is exact, and on a match the method returns at once with
                    // only State None, ShNo and Guid set, skipping polling and the backup.
                    if (_html == "该单无CIQ数据生成！！")
                    {
                        _reslutData.State = ProcState.None;
                        _reslutData.ShNo = _shItem.ShBgdNo;
                        _reslutData.Guid = _shItem.Id;
                        return _reslutData;
                    }

                    // Any other text that is not JSON makes DeserializeObject throw, and the outer
                    // catch turns that into State Exception.
                    var _obj = new JavaScriptSerializer().DeserializeObject(_html) as IDictionary<string, object>;

                    //随附单证报文
                    _reslutData.ShPackageData = QueryHelper.GetField(_obj, "data");
                    //返回Request类
                    _reslutData.ContentData = QueryHelper.GetField(_obj, "content");
                    _reslutData.DownFileData = QueryHelper.GetField(_obj, "downFileStatus");
                    _reslutData.VfqWastData = QueryHelper.GetField(_obj, "vfqWastData");
                    //根据该字段判断返回值状态
                    _reslutData.IsModify = QueryHelper.GetField(_obj, "isModify");
                    // OK is set before polling starts, so a result whose polling never reaches C
                    // or D still ends with State OK.
                    _reslutData.State = ProcState.OK;
                    WriteLog(string.Format("报关单{0}的随附单证:WD数据基本信息获取成功", _shItem.ShBgdNo));
                }

                // Polls listByRakLoan at most _querycount times (both callers pass 20), with no
                // wait between attempts. The loop stops after the first response whose last
                // element gives a state other than OTHER.
                while (_querycount > 0)
                {
                    //查询生成状态
                    this.WriteLog(string.Format("查询报关单{0}随附单证状态...", _shItem.ShBgdNo));
                    using (MemoryStream _temStream = _webSite.MainHttpRequest.hrPost("/api/ciqasmbilldowninfo/listByRakLoan", string.Format("serialNo={0}", _shItem.Id)))
                    {
                        string _html = HttpUtility.UrlDecode(HttpResponse.GetHtmlByWebResponse(_temStream, Encoding.UTF8));

                        // The answer is expected to be a JSON array. Anything else makes the cast
                        // give null, the foreach throws, and the result ends with State Exception.
                        var _obj = new JavaScriptSerializer().DeserializeObject(_html) as object[];

                        // Every element overwrites the same fields, so with several elements only
                        // the last one is kept. An empty array leaves _queryState unchanged; on
                        // the first pass that value is the empty string, which also ends the loop.
                        foreach (var _d in _obj)
                        {
                            IDictionary<string, object> _d1 = _d as IDictionary<string, object>;
                            string _exeStatus = QueryHelper.GetField(_d, "exeStatus");
                            // C and D are accepted in either case and stored in upper case, so
                            // later checks compare only "C" and "D". Every other value, null
                            // included, falls to default and becomes OTHER.
                            switch (_exeStatus)
                            {
                                case "C":
                                case "c":
                                case "D":
                                case "d":
                                    _queryState = _exeStatus.ToUpper();
                                    break;
                                default: _queryState = "OTHER"; break;
                            }
                            _reslutData.ImportData = QueryHelper.GetField(_d, "importData");
                            _reslutData.StatusTime = QueryHelper.GetField(_d, "statusTime");
                            _reslutData.SerialNo = QueryHelper.GetField(_d, "serialNo");
                            _reslutData.MonitorMode = QueryHelper.GetField(_d, "monitorMode");
                            _reslutData.Status = QueryHelper.GetField(_d, "status");
                            _reslutData.ExeStatus = _exeStatus;
                            _reslutData.Message = QueryHelper.GetField(_d, "message");
                            _reslutData.IsCompare = QueryHelper.GetField(_d, "isCompare");
                            _reslutData.Id = QueryHelper.GetField(_d, "id");
                            _reslutData.CustomsCode = QueryHelper.GetField(_d, "customsCode");
                            _reslutData.PortCode = QueryHelper.GetField(_d, "portCode");
                            _reslutData.CoName = QueryHelper.GetField(_d, "coName");
                            _reslutData.Attach1Link = QueryHelper.GetField(_d, "attach1Link");
                            _reslutData.Attach2Link = QueryHelper.GetField(_d, "attach2Link");
                            _reslutData.Attach3Link = QueryHelper.GetField(_d, "attach3Link");
                            _reslutData.EtpsId = QueryHelper.GetField(_d, "etpsId");
                            _reslutData.EtpsName = QueryHelper.GetField(_d, "etpsName");
                            // The two array fields are read through _d1, the element seen as a
                            // dictionary, while the scalar fields use _d directly.
                            _reslutData.CIQBillDownInfoList = QueryHelper.GetArrayFieldValue(_d1, "CIQBillDownInfoList");
                            _reslutData.StandResult = QueryHelper.GetArrayFieldValue(_d1, "standResult");
                            _reslutData.EportStatus = QueryHelper.GetField(_d, "eportStatus");
                            _reslutData.EportChangeInfo = QueryHelper.GetField(_d, "eportChangeInfo");
                            _reslutData.EportChangeTime = QueryHelper.GetField(_d, "eportChangeTime");
                            _reslutData.Receivers = QueryHelper.GetField(_d, "receivers");
                            _reslutData.ExcuteTime = _currTime;
                        }
                    }
                    // Example: with 20 attempts and the statuses P, P, C, the loop runs three
                    // times, leaves the counter at 17 and exits with _queryState C.
                    _querycount = _querycount - 1;
                    if (_queryState != "OTHER")
                    {
                        break;
                    }
                }
                //获取返回结果
                WriteLog(string.Format("报关单{0}的随附单证:查询到{1}状态下载结果文件数据成功", _shItem.ShBgdNo, _queryState));
                // Only C and D act here. OTHER after all attempts, or an empty state, leaves State
                // OK, CkShState unset and AttachData unset.
                switch (_queryState)
                {
                    case "C":
                        this.WriteLog(string.Format("除附件信息外，随附单证下载成功,生成成功", _shItem.ShBgdNo));
                        _reslutData.CkShState = 1;
                        // On C, a second GET fetches the segment data, and its "data" field is
                        // kept as AttachData.
                        using (MemoryStream _temStream = _webSite.MainHttpRequest.hrGet(string.Format("/api/ciqasmbilldowninfo/downloadSegmentData?serialNo={0}&systemId=ciqMonitorDownload", _shItem.Id)))
                        {
                            string _html = HttpUtility.UrlDecode(HttpResponse.GetHtmlByWebResponse(_temStream, Encoding.UTF8));
                            var _obj = new JavaScriptSerializer().DeserializeObject(_html) as IDictionary<string, object>;
                            _reslutData.AttachData = QueryHelper.GetField(_obj, "data");
                            WriteLog(string.Format("报关单{0}的随附单证的文本信息:获取成功", _shItem.ShBgdNo));
                        }
                        break;
                    // D marks failure: AttachData is cleared, CkShState becomes 0 and State
                    // becomes Exception, which the date-range summary counts as failed.
                    case "D":
                        this.WriteLog(string.Format("随附单证下载失败,报关单号{0}", _shItem.ShBgdNo));
                        _reslutData.AttachData = "";
                        _reslutData.CkShState = 0;
                        _reslutData.State = ProcState.Exception;
                        break;
                }
                // The final state text (C, D, OTHER or empty) is stored and also starts the backup
                // file name.
                _reslutData.CkShDataReMark = _queryState;

                try
                {
                    // Backups go to ClientPath\Slavery\<stamp>\<state>_<yyyyMMddHHmmssfff>.txt.
                    // The folder is created per call because its name is this call's stamp.
                    string _backupDir = Path.Combine(_loginPar.ClientPath, "Slavery", _currTime);

                    if (!Directory.Exists(_backupDir))
                    {
                        Directory.CreateDirectory(_backupDir);
                    }

                    string _backupFile = Path.Combine(_backupDir, string.Format("{1}_{0}.txt", DateTime.Now.ToString("yyyyMMddHHmmssfff"), _reslutData.CkShDataReMark));//数据备份文件

                    // Any IO error here is swallowed, so a failed backup never changes the
                    // result's State.
                    File.WriteAllText(_backupFile, _reslutData.ReceivedDataString);
                }
                catch { }
            }
            catch (Exception err)
            {
                // Failures from any request, parse or polling step land here. The message is
                // logged and stored in Message, replacing any Message that polling set.
                this.WriteLog(err.Message);
                _reslutData.Message = err.Message;
                _reslutData.State = ProcState.Exception;
            }
            return _reslutData;
        }

        #region 境卡发货清单随附单证

        /// <summary>
        /// 按时间段查询随附单证
        /// </summary>
        /// <param name="_begin"></param>
        /// <param name="_end"></param>
        public void QueryJkFhByDateRange(DateTime _begin, DateTime _end)
        {
            this.WriteLog("开始查询所有已过卡口但未生成发货随附单证的清单...");

            //进入物联网
            this.EnterWhlg();

            string _entryId = _loginPar.EntryId;
            string _beginDate = _begin.ToString("yyyy-MM-dd");
            string _endDate = _end.ToString("yyyy-MM-dd");

            //获取已通过且未生成随附单证的清单
            List<ShItem> _searchList = queryJkFhList(_entryId, _beginDate, _endDate, 500);
            List<JkFhRequestResult> _jkFhDataList = new List<JkFhRequestResult>();

            // Repeats QueryCkShByDateRange step for step, but uses queryJkFhList and queryJkFhData
            // and raises the Jk events. The list event again fires before any data request.
            if (OnJkQueryList != null) { OnJkQueryList(_searchList); }

            foreach (ShItem _item in _searchList)
            {
                JkFhRequestResult _data = queryJkFhData(_item, 20);
                _jkFhDataList.Add(_data);
                if (OnJkQueryData != null) { OnJkQueryData(_data); }
            }

            List<Action> actionList = new List<Action>();

            // Each JkFhRequestResult again yields one Wd task and one Up task, all started
            // together below.
            foreach (JkFhRequestResult d in _jkFhDataList)
            {
                actionList.Add(() =>
                {
                    d.WriteWdFileExcutePackage();
                }
                );
                actionList.Add(() =>
                {
                    d.WriteUpFileExcutePackage();
                }
                );
            }

            Task[] _tasks = new Task[actionList.Count];

            for (int x = 0; x < actionList.Count; x++)
            {
                _tasks[x] = Task.Factory.StartNew(actionList[x]);
            }

            try
            {
                // As in the Ck flow, a task that throws makes this wait raise after every task has
                // ended. OnJkQueryFinish and the summary are then skipped.
                Task.WaitAll(_tasks);
                List<JkFhRequestResult> _err = _jkFhDataList.FindAll(r => { return r.State == ProcState.Exception; });
                int _count = _jkFhDataList.FindAll(r => { return r.State == ProcState.None; }).Count;
                if (OnJkQueryFinish != null) { OnJkQueryFinish(_jkFhDataList); }
                if (_jkFhDataList.Count == 0)
                {
                    this.WriteLog("没有发现需要生成发货随附单证的数据...");
                }
                else
                {
                    // Example: 4 results with no Exception and no None log the first download
                    // message, formatted with 4.
                    if (_err.Count == 0)
                    {
                        if (_count == 0)
                        {
                            this.WriteLog(string.Format("成功下载{0}票发货随附单证...", _jkFhDataList.Count));
                        }
                        else
                        {
                            this.WriteLog(string.Format("成功生成了{0}票发货随附单证,有{1}票不涉及卡口", _jkFhDataList.Count - _count, _count));
                        }
                    }
                    else
                    {
                        this.WriteLog(string.Format("成功生成了{0}票发货随附单证,失败了{1}票", _jkFhDataList.Count - _count - _err.Count, _err.Count));
                    }
                }
            }
            catch (Exception err) { this.WriteLog(err.Message); }
            finally { Task.WaitAll(); }
        }
        /// <summary>
        /// 通过报关单号查询符合须知的随附单证
        /// </summary>
        /// <param name="_bgdNo"></param>
        public JkFhRequestResult QueryJkFhByBgdNo(string _bgdNo)
        {
            this.WriteLog("开始查询所有已过卡口但未生成发货随附单证的清单...");

            //进入物联网
            this.EnterWhlg();

            string _entryId = _loginPar.EntryId;
            // Uses the same window and row limit as QueryCkShByBgdNo, but searches the list sent
            // with ieType "E".
            string _beginDate = _loginPar.VpassBeginDate.ToString("yyyy-MM-dd");
            string _endDate = _loginPar.VpassEndDate.ToString("yyyy-MM-dd");

            //获取已通过且未生成随附单证的清单
            List<ShItem> _searchList = queryJkFhList(_entryId, _beginDate, _endDate, 500);

            ShItem _curItem = _searchList.Find(s => { return s.GoodsLists.Find(o => o.PreEntryId == _bgdNo) != null; });

            if (_curItem == null)
            {
                this.WriteLog(string.Format("没有找到：已过卡但未生成发货随附清单的报关单：{0}", _bgdNo));
            }
            else
            {
                //非卡口商品
                if (_curItem.GoodsLists.Find(s => s.PreEntryId == _bgdNo && s.CiqExemptionType == "1018") != null)
                {
                    // As in the Ck method, the "1018" test applies only to the goods entry that
                    // matches this number.
                    this.WriteLog(string.Format("报关单{0}虽已出卡口，但是发货CIQ监管方式为1018非卡口商品，故不下载随附单证！", _bgdNo));
                }
                else
                {
                    // Holds a JkFhRequestResult. No package files are written on this path, and
                    // the result goes to OnJkQueryFinish in a one-element list.
                    JkFhRequestResult _jkFhData = queryJkFhData(_curItem, 20);

                    if (this.OnJkQueryFinish != null)
                    {
                        this.OnJkQueryFinish(new List<JkFhRequestResult>() { _jkFhData });
                    }

                    if (_jkFhData.State == ProcState.OK)
                    {
                        this.WriteLog(string.Format("成功下载了报关单：{0}的发货随附单证", _bgdNo));
                    }
                    else if (_jkFhData.State == ProcState.Exception)
                    {
                        this.WriteLog(string.Format("下载报关单：{0}的发货随附单证时失败", _bgdNo));
                    }
                    return _jkFhData;
                }
            }
            // Reached both when no row matched and when the matching goods entry was "1018".
            return null;
        }
        /// <summary>
        /// 查询出库状态已通过并且还没有生成发货随附单证的报关单清单
        /// </summary>
        /// <param name="entryId">口岸参数</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="_searchCount">查询条数</param>
        /// <returns>出库状态已通过并且还没有生成随附单证的报关单清单</returns>
        private List<ShItem> queryJkFhList(string entryId, string beginDate, string endDate, int _searchCount)
        {
            try
            {
                // Differs from queryCkShList only in ieType, sent here as "E". Rows map to ShItem
                // the same way.
                string _strData = string.Format("limit={0}&skip=0&logics=and&tenantDivision=1&entryId={1}&ieType=%22E%22&dclBeginDate={2}&dclEndDate={3}&releaseType=0&tenantId={4}", _searchCount, entryId, beginDate, endDate, _loginPar.CompanyID);
                using (MemoryStream _temStream = _webSite.MainHttpRequest.hrPost("/api/ciqasmbilldowninfo/queryFormList", _strData))
                {
                    string _html = HttpUtility.UrlDecode(HttpResponse.GetHtmlByWebResponse(_temStream, Encoding.UTF8));
                    JavaScriptSerializer _jss = new JavaScriptSerializer();
                    _jss.MaxJsonLength = int.MaxValue;
                    var _obj = _jss.DeserializeObject(_html) as IDictionary<string, object>;

                    List<ShItem> _shItems = new List<ShItem>();

                    foreach (object _temRresult in QueryHelper.GetArrayFieldValue(_obj, "row"))
                    {
                        ShItem _shItem = new ShItem()
                        {
                            Id = QueryHelper.GetField(_temRresult, "id"),
                            BillNumber = QueryHelper.GetField(_temRresult, "billNumber"),
                            FormNumber = QueryHelper.GetField(_temRresult, "formNumber"),
                            OpType = QueryHelper.GetField(_temRresult, "opType"),
                            TenantId = QueryHelper.GetField(_temRresult, "tenantId"),
                            TenantlegalName = QueryHelper.GetField(_temRresult, "tenantlegalName"),
                            Telephone = QueryHelper.GetField(_temRresult, "telephone"),
                            ObjectCode = QueryHelper.GetField(_temRresult, "objectCode"),
                            ObjectPhone = QueryHelper.GetField(_temRresult, "objectPhone"),
                            EntryId = QueryHelper.GetField(_temRresult, "entryId"),
                            CiqOrgCode = QueryHelper.GetField(_temRresult, "ciqOrgCode"),
                            GoodsLists = new List<ShItem.GoodsItem>()
                        };
                        // GoodsLists is created before this loop, so it exists even when
                        // goodsLists adds nothing.
                        foreach (object _temGoodsItem in QueryHelper.GetFieldValues(_temRresult as IDictionary<string, object>, "goodsLists"))
                        {
                            _shItem.GoodsLists.Add(new ShItem.GoodsItem()
                            {
                                PreEntryId = CalsaLia.HttpRequestUtility.QueryHelper.GetField(_temGoodsItem, "preEntryId"),
                                CiqExemptionType = CalsaLia.HttpRequestUtility.QueryHelper.GetField(_temGoodsItem, "ciqExemptionType"),
                            });
                        }
                        _shItems.Add(_shItem);
                    }
                    return _shItems;
                }
            }
            catch (Exception err) { throw err; }
        }
        /// <summary>
        /// 查询发货随附单证数据（含Wd和Up的）
        /// </summary>
        /// <param name="_shItem">清单对象</param>
        /// <param name="_querycount">查询生成状态的次数</param>
        /// <returns></returns>
        private JkFhRequestResult queryJkFhData(ShItem _shItem, int _querycount)
        {
            // Uses the same applyDownFile, listByRakLoan and downloadSegmentData endpoints as
            // queryCkShData, keyed by the row Id. Only the result type and the log texts differ.
            JkFhRequestResult _reslutData = new JkFhRequestResult();

            string _queryState = string.Empty;
            string _currTime = this.getRdtime();

            try
            {
                //获取发货随附单证数据和发送WD数据,并保存WD文件
                this.WriteLog(string.Format("查询报关单{0}发货随附单证数据...", _shItem.ShBgdNo));
                using (MemoryStream _temStream = _webSite.MainHttpRequest.hrGet(string.Format("/api/ciqasmbilldowninfo/applyDownFile?_t={1}&id={0}&monitorMode=bgd", _shItem.Id, _currTime)))
                {
                    string _html = Encoding.UTF8.GetString(_temStream.ToArray());

                    // The no-CIQ-data text ends the call early with State None, before any polling
                    // or backup.
                    if (_html == "该单无CIQ数据生成！！")
                    {
                        _reslutData.State = ProcState.None;
                        _reslutData.ShNo = _shItem.ShBgdNo;
                        _reslutData.Guid = _shItem.Id;
                        return _reslutData;
                    }

                    var _obj = new JavaScriptSerializer().DeserializeObject(_html) as IDictionary<string, object>;

                    //随附单证报文
                    _reslutData.ShPackageData = QueryHelper.GetField(_obj, "data");
                    //返回Request类
                    _reslutData.ContentData = QueryHelper.GetField(_obj, "content");
                    _reslutData.DownFileData = QueryHelper.GetField(_obj, "downFileStatus");
                    _reslutData.VfqWastData = QueryHelper.GetField(_obj, "vfqWastData");
                    //根据该字段判断返回值状态
                    _reslutData.IsModify = QueryHelper.GetField(_obj, "isModify");
                    _reslutData.State = ProcState.OK;
                    WriteLog(string.Format("报关单{0}的发货随附单证:WD数据基本信息获取成功", _shItem.ShBgdNo));
                }

                // Sends up to _querycount polls back to back. The last array element decides the
                // state, and anything other than C or D keeps the loop polling.
                while (_querycount > 0)
                {
                    //查询生成状态
                    this.WriteLog(string.Format("查询报关单{0}随附单证状态...", _shItem.ShBgdNo));
                    using (MemoryStream _temStream = _webSite.MainHttpRequest.hrPost("/api/ciqasmbilldowninfo/listByRakLoan", string.Format("serialNo={0}", _shItem.Id)))
                    {
                        string _html = HttpUtility.UrlDecode(HttpResponse.GetHtmlByWebResponse(_temStream, Encoding.UTF8));

                        var _obj = new JavaScriptSerializer().DeserializeObject(_html) as object[];

                        foreach (var _d in _obj)
                        {
                            IDictionary<string, object> _d1 = _d as IDictionary<string, object>;
                            string _exeStatus = QueryHelper.GetField(_d, "exeStatus");
                            switch (_exeStatus)
                            {
                                case "C":
                                case "c":
                                case "D":
                                case "d":
                                    _queryState = _exeStatus.ToUpper();
                                    break;
                                default: _queryState = "OTHER"; break;
                            }
                            _reslutData.ImportData = QueryHelper.GetField(_d, "importData");
                            _reslutData.StatusTime = QueryHelper.GetField(_d, "statusTime");
                            _reslutData.SerialNo = QueryHelper.GetField(_d, "serialNo");
                            _reslutData.MonitorMode = QueryHelper.GetField(_d, "monitorMode");
                            _reslutData.Status = QueryHelper.GetField(_d, "status");
                            _reslutData.ExeStatus = _exeStatus;
                            _reslutData.Message = QueryHelper.GetField(_d, "message");
                            _reslutData.IsCompare = QueryHelper.GetField(_d, "isCompare");
                            _reslutData.Id = QueryHelper.GetField(_d, "id");
                            _reslutData.CustomsCode = QueryHelper.GetField(_d, "customsCode");
                            _reslutData.PortCode = QueryHelper.GetField(_d, "portCode");
                            _reslutData.CoName = QueryHelper.GetField(_d, "coName");
                            _reslutData.Attach1Link = QueryHelper.GetField(_d, "attach1Link");
                            _reslutData.Attach2Link = QueryHelper.GetField(_d, "attach2Link");
                            _reslutData.Attach3Link = QueryHelper.GetField(_d, "attach3Link");
                            _reslutData.EtpsId = QueryHelper.GetField(_d, "etpsId");
                            _reslutData.EtpsName = QueryHelper.GetField(_d, "etpsName");
                            _reslutData.CIQBillDownInfoList = QueryHelper.GetArrayFieldValue(_d1, "CIQBillDownInfoList");
                            _reslutData.StandResult = QueryHelper.GetArrayFieldValue(_d1, "standResult");
                            _reslutData.EportStatus = QueryHelper.GetField(_d, "eportStatus");
                            _reslutData.EportChangeInfo = QueryHelper.GetField(_d, "eportChangeInfo");
                            _reslutData.EportChangeTime = QueryHelper.GetField(_d, "eportChangeTime");
                            _reslutData.Receivers = QueryHelper.GetField(_d, "receivers");
                            _reslutData.ExcuteTime = _currTime;
                        }
                    }
                    // The counter drops by one per poll, so a value of 20 allows at most 20 status
                    // requests.
                    _querycount = _querycount - 1;
                    if (_queryState != "OTHER")
                    {
                        break;
                    }
                }

                //获取返回结果
                WriteLog(string.Format("报关单{0}的发货随附单证:查询到{1}状态下载结果文件数据成功", _shItem.ShBgdNo, _queryState));
                // C triggers the segment download, D sets State Exception, and OTHER or an empty
                // state leaves State OK.
                switch (_queryState)
                {
                    case "C":
                        this.WriteLog(string.Format("除附件信息外，发货随附单证下载成功,生成成功", _shItem.ShBgdNo));
                        _reslutData.CkShState = 1;
                        using (MemoryStream _temStream = _webSite.MainHttpRequest.hrGet(string.Format("/api/ciqasmbilldowninfo/downloadSegmentData?serialNo={0}&systemId=ciqMonitorDownload", _shItem.Id)))
                        {
                            string _html = HttpUtility.UrlDecode(HttpResponse.GetHtmlByWebResponse(_temStream, Encoding.UTF8));
                            var _obj = new JavaScriptSerializer().DeserializeObject(_html) as IDictionary<string, object>;
                            _reslutData.AttachData = QueryHelper.GetField(_obj, "data");
                            WriteLog(string.Format("报关单{0}的发货随附单证的文本信息:获取成功", _shItem.ShBgdNo));
                        }
                        break;
                    case "D":
                        this.WriteLog(string.Format("发货随附单证下载失败,报关单号{0}", _shItem.ShBgdNo));
                        _reslutData.AttachData = "";
                        _reslutData.CkShState = 0;
                        _reslutData.State = ProcState.Exception;
                        break;
                }
                _reslutData.CkShDataReMark = _queryState;

                try
                {
                    // Ck and Jk backups share the Slavery folder tree, separated by each call's
                    // stamp folder and the millisecond file name.
                    string _backupDir = Path.Combine(_loginPar.ClientPath, "Slavery", _currTime);

                    if (!Directory.Exists(_backupDir))
                    {
                        Directory.CreateDirectory(_backupDir);
                    }

                    string _backupFile = Path.Combine(_backupDir, string.Format("{1}_{0}.txt", DateTime.Now.ToString("yyyyMMddHHmmssfff"), _reslutData.CkShDataReMark));//数据备份文件

                    File.WriteAllText(_backupFile, _reslutData.ReceivedDataString);
                }
                catch { }
            }
            catch (Exception err)
            {
                // The partly filled result is still returned, with State Exception and the error
                // text in Message.
                this.WriteLog(err.Message);
                _reslutData.Message = err.Message;
                _reslutData.State = ProcState.Exception;
            }
            return _reslutData;
        }
        #endregion

        #region 辅助方法

        /// <summary>
        /// 获取当前时间戳
        /// </summary>
        /// <returns></returns>
        private string getRdtime()
        {
            // Counts milliseconds from the 1970 epoch to DateTime.Now, and the long cast drops any
            // fraction. Example: 1.5 seconds after that instant gives "1500". DateTime.Now is
            // local time, so the value depends on the machine's time zone.
            DateTime dt1970 = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            long _temTick = (long)(DateTime.Now - dt1970).TotalMilliseconds;
            return _temTick.ToString();
        }

        /// <summary>
        /// 写日志方法
        /// </summary>
        /// <param name="_msg"></param>
        /// <param name="_flag"></param>
        private void WriteLog(string _msg, int _flag = 0)
        {
            // Messages are dropped when nobody subscribes to OnWriteLog.
            if (this.OnWriteLog != null)
            {
                // DateTime.Now.ToString() follows the current culture. PadRight(22) pads the
                // timestamp to at least 22 characters so messages line up, and longer timestamps
                // are not cut.
                this.OnWriteLog(string.Format("{0}{1}", DateTime.Now.ToString().PadRight(22, ' '), _msg), _flag);
            }
        }

        #endregion

        /// <summary>
        /// Static, so this lock object and the flag below are shared by every BelbevanHelper instance.
        /// </summary>
        private static readonly object thread_Lock3 = new object();// 进入的线程锁对象
        private static bool _isEnter = false;//指示是否进入
        /// <summary>
        /// Set only by InitBelbevanHelper. Every public method reads it through EnterWhlg first, so
        /// calling one before initialization throws NullReferenceException.
        /// </summary>
        private WebSite _webSite = null;
        /// <summary>
        /// Supplies EntryId and CompanyID for the list queries, VpassBeginDate and VpassEndDate for
        /// the by-number lookups, and ClientPath for the backups.
        /// </summary>
        private LoginPar _loginPar = null;
    }
}
