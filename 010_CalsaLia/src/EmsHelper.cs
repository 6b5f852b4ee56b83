/*
 * Downloads bonded-manual records for the logged-in company and turns them into saved data with
 * computed balances. QueryEmsData drives the download: it fetches the list, drops records still
 * pending locally, fetches a head for each record and a check code for each group, then saves each
 * group and computes its balance in parallel, raising events along the way. QueryEmsDetail
 * enriches stored items on demand through queryEmsDetail, whose image, exg and cm queries page
 * with the shared static _detailPageSize. InitEmsHelper must run before any query, because
 * _loginPar supplies the company and user for every request. Static locks serialize shared lists,
 * progress events and log output across the worker tasks.
 */
using CalsaLia.Exceptions.Common;
using CalsaLia.Exceptions.EMS;
using CalsaLia.Extension;
using CalsaLia.Helper;
using CalsaLia.Model;
using CalsaLia.Model.ApiModel;
using CalsaLia.Model.Ems;
using CalsaLia.PageControl;
using CalsaLia.Services;
using CalsaLia.Tools;
using CalsaLia.WebService;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static CalsaLia.Model.ApiModel.EmsApiInfo;

namespace CalsaLia
{
    public partial class EmsHelper
    {
        internal event WriteLogHandler OnWriteLog; //写日志
        public event SearchEmsListHandler OnEmsSearchList; //搜索总单清单数据
        public event DownLoadBeforeHandler OnEmsBeforeQuery; //确定下载数据
        public event QueryEmsDataHandler OnEmsQueryData; //搜索数据
        public event QueryEmsFinishHandler OnEmsQueryFinish; //搜索完成

        /// <summary>
        /// Used by queryList to guard its shared result list, by queryEmsHead so that the first
        /// head found wins, and by QueryEmsData to serialize progress events.
        /// </summary>
        private static readonly object thread_Lock_1 = new object(); //线程锁1作用于_searchCount计数
        private static readonly object thread_Lock_2 = new object(); //线程锁2作用于WriteLog日志
        private static readonly object thread_Lock_3 = new object(); //线程锁3作用于请求细单列表页面
        /// <summary>
        /// Static and shared by all instances; passed as both time arguments of every list and head
        /// request built here.
        /// </summary>
        private static string rdtime;

        /// <summary>
        /// Static, so a reduction made after a RetryableException carries over to later downloads
        /// and other instances. It is the page size for the image, exg and cm queries, and their
        /// page arithmetic depends on it.
        /// </summary>
        private static int _detailPageSize; //详情页面分页条数（0：不分页）
        /// <summary>
        /// Static flag set by EnterJGMYZC's callback. QueryEmsData's finally block reads it to
        /// decide whether to call exitJGMYZC and then resets it.
        /// </summary>
        private static bool _isEnterJGMYZC = false;
        private WebSite _webSite;
        private LoginPar _loginPar;

        static EmsHelper()
        {
            _detailPageSize = 500;
        }

        public EmsHelper()
        {
        }

        /// <summary>
        /// Must be called before any query method, since _loginPar's credit_code and userId are
        /// read by almost every request and local lookup.
        /// </summary>
        internal void InitEmsHelper(WebSite webSite, LoginPar loginPar)
        {
            this._webSite = webSite;
            this._loginPar = loginPar;
        }

        /// <summary>
        /// Exceptions other than WebException are logged and swallowed here, so a caller only sees
        /// InvalidOperationException when the network fails. A RetryableException instead restarts
        /// the whole download with a smaller detail page size.
        /// </summary>
        public void QueryEmsData()
        {
            try
            {
                if (OnWriteLog != null)
                {
                    this.WriteLog("开始下载数据......", 1);
                }

                //采用异步查询方式
                /*
                 1. 金关数据未计费用字段，需要用转账汇总编码去查询得到
                 2. 查询服务器挂掉，常见问题
                 3. 目前暂时不考虑提供全量数据的查询方式
                    3.1 目前下载原则是问题数据空出来单证查阅，然后人工处理，不会因为某一条数据导致整批次无法下载，保证现有数据的完整性
                    3.2 故目前主表的查询方式为逐条查询
                    3.3 规避某一条数据影响整批次问题，暂时不采用封装同步方法
                 */
                List<EmsItem> _emsItemList = new List<EmsItem>();
                List<EmsData> _EmsDataList = new List<EmsData>();
                List<Action> actionList = new List<Action>();
                // The callback only replaces the list once queryList has gathered at least
                // EMS_DATA_DOWNLOAD items. With fewer, _emsItemList stays empty and every later
                // step works on nothing.
                queryList(CommonUtils.EMS_DATA_DOWNLOAD, (_result) =>
                {
                    if (_result.Count > 0)
                    {
                        _emsItemList = _result;
                    }
                });

                // Subscribers see the full downloaded list before records still pending locally
                // are filtered out.
                if (OnEmsSearchList != null)
                {
                    OnEmsSearchList(_emsItemList);
                }

                //判断差异数据（目前只对未发送数据做差异化比对，故目前根据toghgsfzm字段作为依据）
                List<string> _preDatasfzh = Query.getInstance().queryEmsNoSuccessDataDatasfzh(_loginPar.credit_code);
                // Records are matched on toghgsfzm against data not yet sent. Any record whose
                // toghgsfzm is already pending is skipped, so a repeated download does not
                // overwrite unsent local work.
                if (_preDatasfzh.Count > 0)
                {
                    _emsItemList = _emsItemList.FindAll(r => !_preDatasfzh.Contains(r.toghgsfzm));
                }

                if (OnEmsBeforeQuery != null)
                {
                    OnEmsBeforeQuery(_emsItemList);
                }

                //header单独查询，可以多次使用，后续查询关联
                List<Task<EmsHead>> queryEmsHeadTasks = new List<Task<EmsHead>>();
                // The heads fetched in this pass are not kept. The loop below only rethrows the
                // first faulted task, and the real heads are fetched again per group.
                foreach (EmsItem _ems in _emsItemList)
                {
                    queryEmsHeadTasks.Add(Task.Factory.StartNew(() => queryEmsHead(_ems, CommonUtils.EMS_DATA_DOWNLOAD)));
                }
                // WaitAll throws an AggregateException when any task faults. The check after it
                // rethrows only the inner exception of the first faulted task, in list order.
                Task.WaitAll(queryEmsHeadTasks.ToArray());
                foreach (var query in queryEmsHeadTasks)
                {
                    if (query.Exception != null)
                    {
                        throw query.Exception.InnerException;
                    }
                }

                /*
                 * 问题：由于核注清单数据存在多损耗序号对应相同备案序号而引发的序号冲突问题。
                 * 策略：为了保证数据完整性，考虑下载时候修改损耗序号，将序号相同的数据添加后缀区分
                 * 例如：序号相同的情进口数据999和910，分别自动修改为999_h:1进行区分
                 * 影响：1. 下载时需将原始数据进行保存，再上传后需要还原重新上传数据复称（实现）
                 *      2. 查询单据时，特殊处理，将_h:1分割后，匹配原始数据单证查阅（实现）
                 */
                var _emsgroupitem = _emsItemList.GroupBy(r => new { r.emsNo, r.copGNo, r.copGNo_new })
                .Select(r => r.Key).ToList();

                //将数据分组，先把发送和未发送数据分开
                foreach (var itemGroup in _emsgroupitem)
                {
                    // Collects every downloaded item for this group's emsNo, copGNo and copGNo_new.
                    // It is never empty, because the group key came from one of these items.
                    var emsnogroup = _emsItemList.FindAll(r => r.emsNo == itemGroup.emsNo && r.copGNo == itemGroup.copGNo && r.copGNo_new == itemGroup.copGNo_new);
                    EmsData _EmsData = new EmsData();

                    //获取转账汇总编码，记录到表头
                    EmsHead _emsHead = new EmsHead();
                    // _emsHead ends up holding the head of the last item processed. A null head,
                    // or a failed or empty check-code result, stops the loop early, and which of
                    // these happened decides whether the group is saved below.
                    foreach (EmsItem _emss in emsnogroup)
                    {
                        _emsHead = queryEmsHead(_emss, CommonUtils.EMS_HEAD_DOWNLOAD);
                        if (_emsHead != null)
                        {
                            //查询汇总编码4位校验码
                            if (!_isEnterJGMYZC)
                            {
                                // Entry happens at most once per download while the flag stays
                                // true. If entry fails, the flag stays false and the next item
                                // tries again.
                                EnterJGMYZC();
                            }

                            // Looks up the check code by the head's zzzbmbm. A null reply aborts
                            // the whole download through the outer catch, while an unsuccessful or
                            // empty reply only ends this group's loop.
                            PiaoJuAjaxResult _code_result = ApiService.Instance.queryEVRITROTradeCheckCode(_emsHead.zzzbmbm);

                            if (_code_result == null)
                            {
                                throw new ApplicationException("海关系统无返回，请点击重新获取。");
                            }

                            if (_code_result == null || _code_result.success == false || _code_result.beanList.Rows.Count == 0)
                            {
                                break;
                            }

                            //赋值总单表头
                            foreach (DataRow row in _code_result.beanList.Rows)
                            {
                                // When several rows come back, each one overwrites the field, so
                                // the last row's value is kept.
                                _emsHead.jghzbmbhhwzyxmbh = row["JGHZBMBHHWZYXMBH"].ToStrOrEmptyTrim();
                            }

                            //序号转换逻辑
                            if (!string.IsNullOrWhiteSpace(_emss.copGNo_new))
                            {
                                // Split always returns non-null parts, so this keeps the text
                                // before the first underscore. For example, 999_h:1 becomes 999,
                                // and a value with no underscore is unchanged.
                                _emss.gdsMtno = _emss.gdsMtno.Split('_')[0] == null ? _emss.gdsMtno : _emss.gdsMtno.Split('_')[0];
                            }
                            //特殊处理，将_h:1分割后，匹配原始数据单证查阅
                            if (!string.IsNullOrWhiteSpace(_emss.TJCP_NO))
                            {
                                _emss.TJCP_NO = _emss.TJCP_NO.Split('_')[0] == null ? _emss.TJCP_NO : _emss.TJCP_NO.Split('_')[0];
                            }
                        }
                        else
                        {
                            break;
                        }
                    }

                    // A group is saved only when its last head lookup returned a head. A group
                    // whose check-code lookup came back empty still gets saved, but without
                    // jghzbmbhhwzyxmbh set.
                    if (_emsHead != null)
                    {
                        //转账情单、料件、征免税情况、成品征免税情况
                        _EmsData._emsHead = _emsHead;
                        // The first item of the group stands for the whole group in the tax and
                        // item queries.
                        _EmsData._emsItem = emsnogroup[0];
                        _EmsData._emsNoGBZmTaxList = queryEmsNoGBZmTax(_EmsData._emsItem);
                        _EmsData._emsItemList = queryEmsItem(_EmsData._emsItem);
                        _EmsDataList.Add(_EmsData);
                    }
                }

                //要求所有单据下载进度不大于20%
                int progressParts = 19;
                // Integer division sets the progress step. For example, 40 records give 40 / 19 +
                // 1 = 3, and 5 records give 0 + 1 = 1.
                int interval = _EmsDataList.Count / 19 + 1;

                // Previous download data for these records is deleted before any record is saved.
                // If deleteDownloadData returns a negative value, no save actions are created and
                // the task array below is empty.
                if (_EmsDataList.Count > 0 && Query.getInstance().deleteDownloadData(_EmsDataList) >= 0)
                {
                    foreach (EmsData emsData in _EmsDataList)
                    {
                        // Each action runs on its own task. progressParts and interval are captured
                        // variables shared by all of these actions, so a slow record changes the
                        // progress math for every record that reports after it.
                        actionList.Add(() =>
                        {
                            Stopwatch sw = new Stopwatch();
                            sw.Start();

                            if (emsData != null)
                            {
                                // The save work goes on only when UpdateQuerryTop reports success
                                // for the group's emsNo. Otherwise the record raises no event and
                                // no progress.
                                bool _isrow = Query.getInstance().UpdateQuerryTop(emsData._emsItem.emsNo, CommonUtils.EMS_DATA_DOWNLOAD);
                                if (_isrow)
                                {
                                    //计算余量
                                    if (emsData._emsItemList.Count > 0)
                                    {
                                        //转换成实体，方便处理
                                        Dictionary<string, object> _emslist = new Dictionary<string, object>();
                                        // EmsBalanceDialogBLL.QueryData receives the items
                                        // serialized as JSON under the key ListGoods, and it
                                        // outputs the balance rows as zBalances.
                                        _emslist.Add("ListGoods", emsData._emsItemList);
                                        string _respon = JsonConvert.SerializeObject(_emslist);
                                        BasEmsBalanceHdr zHdr = new BasEmsBalanceHdr();
                                        List<BasEmsBalanceBom> zBalances = new List<BasEmsBalanceBom>();
                                        zHdr.EMS_NO = emsData._emsItem.emsNo;
                                        zHdr.ENDR_CODE = _loginPar.credit_code;
                                        zHdr.USER_ID = _loginPar.user_id;
                                        zHdr.INPUT_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        EmsBalanceDialogBLL _emsBalanceBLL = new EmsBalanceDialogBLL();
                                        //记录操作日志-查询
                                        zHdr.QueryLog += _emsBalanceBLL.QueryOperationLogDescribe(zHdr.QueryLog, zHdr.EMS_NO, zHdr.ENDR_CODE);
                                        // zErrMsg is not read, so per-item balance errors do not
                                        // stop the record from being saved.
                                        _emsBalanceBLL.QueryData(_respon, out zBalances, out List<string> zErrMsg, zHdr.ENDR_CODE, zHdr.EMS_NO);
                                        // Replaces the downloaded items with one EmsItem per
                                        // balance row. Quantities are converted to double, and the
                                        // used quantities are copied as they are.
                                        emsData._emsItemList = zBalances.Select(r => new EmsItem()
                                        {
                                            gdsMtno = r.SEQ_NO,
                                            gdecd = r.GDS_CODE,
                                            gdsnm = r.GDS_NAME,
                                            gdsspcf = r.GDS_SPEC,
                                            gds_unit = r.MEASURE_UNIT,
                                            hsunitChang = r.USE_MEASURE_UNIT,
                                            secdUnit = r.SECOND_UNIT,
                                            fstqty = r.REGIST_QTY.ToDouble(),
                                            useQty = r.USE_USED,
                                            yuliang = r.REST_QTY.ToDouble(),
                                            totalQty = r.IMPORT_QTY.ToDouble(),
                                            totalUsedQty = r.IMPORT_USED,
                                            dclcunit = r.DCLCUNIT,
                                            emsNo = r.EMS_NO,
                                            balanceGuid = r.BALANCE_GUID,
                                            chno = r.CHNO,
                                            itemNo = r.ITEM_NO,
                                            beforeCutQty = r.BEFORE_CUT_QTY.ToDouble(),
                                            cutQty = r.CUT_QTY.ToDouble(),
                                            cutGrossQty = r.CUT_GROSS_QTY.ToDouble(),
                                            beforeCutGrossQty = r.BEFORE_CUT_GROSS_QTY.ToDouble()
                                        }).ToList();
                                    }

                                    //下载补充表体字段
                                    if (emsData._emsItemList.Count > 0)
                                    {
                                        // Runs after the balance mapping so that the extra body
                                        // fields are added to the rebuilt items.
                                        emsData._emsItemList = ApiService.Instance.LoadPartInfoByZMS(_loginPar.userId, emsData._emsItemList);
                                    }

                                    if (OnEmsQueryData != null)
                                    {
                                        OnEmsQueryData(emsData);
                                    }

                                    // Once any single record takes 15 seconds or more, the step
                                    // switches to 49 parts. For example, with 40 records, interval
                                    // becomes 40 / 49 + 1 = 1.
                                    decimal interval_count = sw.Elapsed.TotalSeconds.ToDecimal();
                                    if (interval_count >= 15)
                                    {
                                        progressParts = 49;
                                        interval = _EmsDataList.Count / 49 + 1;
                                    }

                                    if (OnWriteLog != null)
                                    {
                                        this.WriteLog(string.Format("下载{0}:{1}", emsData._emsHead.ceb2EmsContNo, emsData._emsHead.yunbiaoshm), 1);
                                    }

                                    // The lock keeps concurrent actions from raising
                                    // OnEmsQueryFinish at the same time.
                                    lock (thread_Lock_1)
                                    {
                                        if (OnEmsQueryFinish != null)
                                        {
                                            // The cast to decimal makes this a decimal division.
                                            // The reported value is EMS_DATA_DOWNLOAD / progressParts *
                                            // interval, which is the same for every record until
                                            // progressParts changes.
                                            OnEmsQueryFinish((decimal)CommonUtils.EMS_DATA_DOWNLOAD / progressParts * interval);
                                        }
                                    }
                                }
                            }
                        });
                    }
                }

                var tasks = new Task[actionList.Count];
                for (int i = 0; i < actionList.Count; i++)
                {
                    Action action = actionList[i];
                    tasks[i] = Task.Factory.StartNew(action);
                }

                // Blocks the calling thread until every save action ends. A fault in any action
                // comes out of WaitAll as an AggregateException and is handled by the general
                // catch.
                Task.WaitAll(tasks);
            }
            catch (WebException webEx)
            {
                // Only a WebException thrown directly on this thread reaches this handler. A
                // network failure inside a worker task arrives wrapped in an AggregateException
                // and goes to the general catch instead.
                this.WriteLog("联网失败," + webEx.Message, 2);
                throw new InvalidOperationException("联网失败");
            }
            catch (Exception ex)
            {
                // Any PiaoJuAjaxResultException calls queryTradeCode, except one whose message is
                // the exact no-data reply. The returned list is discarded.
                if (ex is PiaoJuAjaxResultException)
                {
                    if (ex.Message != "{\"success\":true,\"message\":\"无查询数据\"}")
                    {
                        queryTradeCode();
                    }
                }

                if (ex is RetryableException)
                {
                    // The size starts at 500 and drops by 50 on each retry: 500, 450, and so on
                    // down to 100. Once it reaches 100, the next RetryableException is logged as a
                    // failure instead of retried.
                    if (_detailPageSize > 100)
                    {
                        //调整
                        _detailPageSize -= 50;
                        if (OnWriteLog != null)
                        {
                            this.WriteLog($"参数[表头{CommonUtils.EMS_HEAD_PAGESIZE},表体{CommonUtils.EMS_ITEM_PAGESIZE},细单{_detailPageSize}]调整至[表头{CommonUtils.EMS_HEAD_PAGESIZE},表体{CommonUtils.EMS_ITEM_PAGESIZE},细单{_detailPageSize}]...", 1);
                        }

                        // This recursive retry starts over from the list query. The return skips
                        // the rest of this handler, but this call's finally still runs after the
                        // inner call finishes.
                        QueryEmsData();
                        return;
                    }
                    else
                    {
                        this.WriteLog("执行失败，详情数据量(50-100)条累计偏多，无法下载，请联系服务器报客户信息与报错信息", 2);
                    }
                }
                else
                {
                    this.WriteLog("执行失败," + ex.Message, 2);
                }
            }
            finally
            {
                // Runs on every exit path, including after a recursive retry. The session entered
                // by EnterJGMYZC is closed once, and the flag is reset for the next download.
                if (_isEnterJGMYZC)
                {
                    ApiService.Instance.exitJGMYZC();
                    _isEnterJGMYZC = false;
                }
            }
        }

        /// <summary>
        /// Options are handled one after another. Within each option, the items are processed in
        /// parallel, and the call returns only after all of them finish.
        /// </summary>
        public void QueryEmsDetail(List<EmsQueryDetailOption> emsQueryDetailOptionsList)
        {
            foreach (var option in emsQueryDetailOptionsList)
            {
                // An option whose SerialNumber finds no stored item is skipped without logging.
                var emsItem = Query.getInstance().getEmsItemModel(option.SerialNumber);
                if (emsItem != null)
                {
                    var emsData = queryEmsDetail(emsItem);
                    //处理税号、完税价格、完税价格单元
                    List<string> codeTs = Query.getInstance().queryDefCodeTNames(emsData._emsItemList.Select(r => r.codeTs).ToList());
                    // Items without a codeTs get the value stored locally for this serial number
                    // and itemNo, before the price rules below run.
                    foreach (var r in emsData._emsItemList.Where(x => string.IsNullOrWhiteSpace(x.codeTs)))
                    {
                        r.codeTs = Query.getInstance().queryEmsNoSuccessDataSh(option.SerialNumber, r.itemNo);
                    }
                    foreach (var r in emsData._emsItemList.Where(x => !string.IsNullOrWhiteSpace(x.codeTs)))
                    {
                        // A code in the list gives 0. Otherwise a price of 0 becomes 0.01, and any
                        // other price is kept. For example, code not listed and price 0 gives
                        // 0.01, and price 12.5 stays 12.5.
                        r.dutyPaidPrice = codeTs.Contains(r.codeTs) ? 0 : r.dutyPaidPrice == 0 ? 0.01m : r.dutyPaidPrice;
                        r.paidPriceNote = r.paidPriceNote == "" ? "FEN" : r.paidPriceNote;
                        r.priceCur = r.priceCur == "CNY" || r.priceCur == "USD" || r.priceCur == "EUR" ? r.priceCur : "USD";
                    }

                    List<Action> actionList = new List<Action>();
                    // Each task logs its item and builds a title. It fetches the report data that
                    // option.Parameter selects, then looks up the vendor by ordersNo, then
                    // isNfqzyb from that vendor result, which is why the two lookups run in that
                    // order. Last, it looks up the category key from the last four characters of a
                    // 10-character gdecd, so 1234567890 uses 7890, or from the whole gdecd
                    // otherwise.
                    emsData._emsItemList.ForEach(emsItemA =>
                    {
                        actionList.Add(() =>
                        {
                            if (OnWriteLog != null)
                            {
                                this.WriteLog(string.Format("详情查询{0}:{1} {2}", emsData._emsHead.ceb2EmsContNo, emsData._emsHead.yunbiaoshm, emsItemA.gdsMtno), 1);
                            }

                            // Reflection reads these three property names from EmsItem, so EmsItem
                            // must keep public properties with exactly these names. For example,
                            // values A, 3 and 7 give the title A_3_7 once the leading underscore
                            // is trimmed.
                            List<string> _emsSelectCfg = new List<string>() {
                                "COP_G_NO", "ITEM_NO", "SEQ_NO"
                            };
                            string _title = "";
                            foreach (string propertyName in _emsSelectCfg)
                            {
                                _title = _title + "_" + emsItemA.GetType().GetProperty(propertyName).GetValue(emsItemA, null);
                            }
                            _title = _title.TrimStart('_');

                            // Parameter 1 and Parameter 2 select independent report lookups, and
                            // any other value runs only the shared lookups after them.
                            if (option.Parameter == 1)
                            {
                                //1-全景税单一体化推导情况
                                List<All> tds_all = ApiService.Instance.TakeReport2QueryService(emsData._emsHead.ceb2EmsContNo, emsItemA.gdsMtno, _title);
                                if (tds_all != null)
                                {
                                    // Keeps only the rows whose copGNo, itemNo and seqNo match
                                    // this item.
                                    tds_all = tds_all.Where(tds => tds.Privotaldyhhzhbbm == emsItemA.copGNo && tds.Zycpbbmxh == emsItemA.itemNo &&
                                                                           tds.Bafhwxxjlsx == emsItemA.seqNo).ToList();
                                    // The first match, or an empty All when none match, is written
                                    // to emsItemA.
                                    emsItemA.tds_all = tds_all.Count == 0 ? new All() : tds_all[0];
                                }
                            }

                            if (option.Parameter == 2)
                            {
                                //2-产品备案库数据
                                List<EmsSubstitutionCombinationReport> resources = ApiService.Instance.synchronizeReports(
                                    ApiUrlPath.URL_PRODUCT_BA_RECORD_LIST, ApiRequestParams.ReqReportParamUrisba(emsData._emsHead.ceb2EmsCopNo,
                                    emsData._emsHead.ceb2EmsContNo, emsItemA.itemNo, 1, CommonUtils.GOODS_NO, emsItemA.seqNo, false, _loginPar.credit_code), "recordList", (EmsSubstitutionCombinationReport e) => e.catId == null, false);
                                // The first record-library row is written to emsItemA. When no
                                // rows come back, the item keeps its previous value.
                                if (resources.Count > 0)
                                {
                                    emsItemA.ems_ba_report = resources[0];
                                }
                            }

                            #region 表体查询预警字典
                            //6-查询货号字典
                            emsItemA.cinvtVendors = ApiService.Instance.GetCinvtByInvCode(_loginPar.userId, emsItemA.ordersNo);

                            //6-查询商品剩余余量或可用余量
                            emsItemA.isNfqzyb = ApiService.Instance.QueryZylcssbs(_loginPar.userId, emsItemA.cinvtVendors);

                            //9-查询商品类别外键
                            emsItemA.PllbFkFromGoodscode = Query.getInstance().QueryPllbFk((emsItemA.gdecd.Length == 10) ? emsItemA.gdecd.Substring(6, 4) : emsItemA.gdecd);

                            #endregion
                        });
                    });
                    // One task per item. The method waits for all of them before moving to the
                    // next option, so options never overlap.
                    var tasks = new Task[actionList.Count];
                    for (int i = 0; i < actionList.Count; i++)
                    {
                        Action action = actionList[i];
                        tasks[i] = Task.Factory.StartNew(action);
                    }

                    Task.WaitAll(tasks);
                }
            }
            return;
        }

        /// <summary>
        /// Groups the records by seqNo and queries each group on its own task, with the items
        /// inside a group queried in parallel as well.
        /// </summary>
        private void queryEmsDetailMultithreading(List<EmsData> emsDataLiset)
        {
            List<string> seqNoList = emsDataLiset.Select(r => r._emsItem.seqNo).Distinct().ToList();
            List<Action> seqNoActionList = new List<Action>();
            seqNoList.ForEach(seqNo =>
            {
                seqNoActionList.Add(() =>
                {
                    // Builds a new list of the group's items. The additions made below go into
                    // this list and not into emsDataLiset.
                    List<EmsItem> emsItemList = emsDataLiset.FindAll(r => r._emsItem.seqNo == seqNo).ToList().Select(r => r._emsItem).ToList();
                    List<Task<EmsData>> queryEmsData = new List<Task<EmsData>>();
                    emsItemList.ForEach(r => queryEmsData.Add(Task.Factory.StartNew(() => queryEmsDetail(r))));
                    Task.WaitAll(queryEmsData.ToArray());
                    List<EmsData> tempResult = new List<EmsData>();
                    // A faulted task is rethrown as its inner exception, and the other results of
                    // the group are dropped.
                    foreach (var query in queryEmsData)
                    {
                        if (query.Exception != null)
                        {
                            throw query.Exception.InnerException;
                        }
                        else
                        {
                            tempResult.Add(query.Result);
                        }
                    }
                    // Items from the first result are merged in by itemNo. All items with an
                    // itemNo that is not yet in the list are added, and itemNos already present
                    // are left alone.
                    foreach (var b in tempResult[0]._emsItemList)
                    {
                        if (emsItemList.FindIndex(a => a.itemNo == b.itemNo) == -1)
                        {
                            foreach (EmsItem emsItemChildren in tempResult[0]._emsItemList.FindAll(r => r.itemNo == b.itemNo))
                            {
                                emsItemList.Add(emsItemChildren);
                            }
                        }
                    }
                });
            });

            Task[] tasks = new Task[seqNoActionList.Count];
            for (int i = 0; i < seqNoActionList.Count; i++)
            {
                Action action = seqNoActionList[i];
                tasks[i] = Task.Factory.StartNew(action);
            }
            Task.WaitAll(tasks);
        }

        /// <summary>
        /// Any failure is caught. The result then carries the item, an empty head and
        /// _errorException, so parallel callers always receive an EmsData instead of a faulted
        /// task.
        /// </summary>
        private EmsData queryEmsDetail(EmsItem emsItem)
        {
            if (OnWriteLog != null)
            {
                this.WriteLog("详情查询" + emsItem.emsNo + "第" + emsItem.itemNo + "条" + emsItem.copGNo + "..........", 1);
            }

            int _searchCount = 1; //查询次数
            // Sleeps for a random delay so that parallel detail queries do not all reach the
            // server at once.
            Thread.Sleep(RandomUtils.ThreadSleepRandom());

            try
            {
                EmsData _EmsData = new EmsData();
                _EmsData._emsItem = emsItem;
                // _searchCount is 1 here, so a head not found locally is searched from page 1 up
                // to EMS_HEAD_PAGESIZE.
                _EmsData._emsHead = queryEmsHead(emsItem, _searchCount);

                // A failed image, exg or cm query raises its exception into the catch below.
                var _imgResult = queryEmsImg(emsItem, 1, _searchCount);
                if (_imgResult.exception != null)
                {
                    throw _imgResult.exception;
                }
                List<EmsImg> _ListImg = _imgResult.result;
                _ListImg = _ListImg == null ? new List<EmsImg>() : _ListImg;
                _EmsData._emsItem.element = _ListImg;

                // Exg and cm are fetched only when at least one image row matched the item's
                // gdsMtno.
                if (_EmsData._emsItem.element.Count > 0)
                {
                    var _exgResult = queryEmsExg(emsItem, 1, _searchCount);
                    if (_exgResult.exception != null)
                    {
                        throw _exgResult.exception;
                    }
                    _EmsData._emsItem.exgList = _exgResult.result;
                    var _cmResult = queryEmsCm(emsItem, 1, _searchCount);
                    if (_cmResult.exception != null)
                    {
                        throw _cmResult.exception;
                    }
                    _EmsData._emsItem.cm = _cmResult.result;
                }

                //element可能存在多个，详情数据结果只采用第一个，后可优化
                _EmsData._emsItem.element = _EmsData._emsItem.element ?? new List<EmsImg>();
                // With no images, one empty EmsImg is put in the list, so the element[0] accesses
                // below always have an entry to index.
                _EmsData._emsItem.element = _EmsData._emsItem.element.Count == 0 ? new List<EmsImg>() { new EmsImg() } : _EmsData._emsItem.element;
                _EmsData._emsItem.exgList = _EmsData._emsItem.exgList ?? new List<EmsExg>();
                _EmsData._emsItem.exgList = _EmsData._emsItem.exgList.Count == 0 ? new List<EmsExg>() : _EmsData._emsItem.exgList;
                _EmsData._emsItem.cm = _EmsData._emsItem.cm ?? new List<EmsCm>();
                _EmsData._emsItem.cm = _EmsData._emsItem.cm.Count == 0 ? new List<EmsCm>() : _EmsData._emsItem.cm;

                //编辑技术元素、变动比例关系
                List<string> comparePre = _ListImg != null && _ListImg.Count > 0 ? _ListImg[0].ElmntTxt.Split(',').ToList() : _EmsData._emsItem.element[0].ElmntTxt.Split(',').ToList();
                // comparePre and compareNext come from the first element's text, split on commas.
                List<string> compareNext = _EmsData._emsItem.element[0].ElmntTxt.Split(',').ToList();
                List<string> resultRelations = new List<string>();
                // Each piece is marked against the pieces that contain it or are contained in it.
                // A longer piece wraps the shorter one in braces, and an equal or shorter piece
                // wraps itself in brackets. For example, ab,c gives [ab] and [c].
                foreach (string item in comparePre)
                {
                    var markedItem = item;
                    List<string> relatedItems = compareNext.Where(next => item.Contains(next) || next.Contains(item)).ToList();

                    // With no related piece, the no-comparison note is added, and the unmarked
                    // piece is still added after it.
                    if (relatedItems.Count == 0)
                        resultRelations.Add($"[{item}]没有相关项进行对比.");
                    else
                        foreach (var nextItem in relatedItems)
                        {
                            if (item.Length > nextItem.Length)
                                markedItem = markedItem.Replace(nextItem, $"{{{nextItem}}}");
                            else
                                markedItem = markedItem.Replace(item, $"[{item}]");
                        }

                    resultRelations.Add(markedItem);
                }

                //加工费注释
                List<string> comparePre2 = new List<string>();
                // Only one fee note is added. 工艺 is checked first, then 净耗, then 工缴.
                if (_EmsData._emsItem.element[0].ElmntTxt.Contains("净耗") || _EmsData._emsItem.element[0].ElmntTxt.Contains("工艺") || _EmsData._emsItem.element[0].ElmntTxt.Contains("工缴"))
                {
                    if (_EmsData._emsItem.element[0].ElmntTxt.Contains("工艺"))
                    {
                        comparePre2 = _EmsData._emsItem.element[0].ElmntTxt.Split(',').ToList().Where(r => r.Contains("工艺")).ToList();
                        decimal _ToPriceProcessCalcFEE = 0;
                        // The fee value is used only for these pass_type values and only when
                        // ManufactCost is present. Otherwise the note shows 0 next to the ratio.
                        if ((_EmsData._emsHead.pass_type == "5" ||
                             _EmsData._emsHead.pass_type == "6" ||
                             _EmsData._emsHead.pass_type == "7" ||
                             _EmsData._emsHead.pass_type == "8" ||
                             _EmsData._emsHead.pass_type == "9") && _EmsData._emsItem.element[0].ManufactCost != null)
                        {
                            _ToPriceProcessCalcFEE = _EmsData._emsItem.element[0].ManufactCost.Value;
                        }
                        resultRelations.Add(string.Format("[加工费{0}指工艺占比{1}]", _ToPriceProcessCalcFEE, _EmsData._emsItem.element[0].ManufactCostRat));
                    }
                    else if (_EmsData._emsItem.element[0].ElmntTxt.Contains("净耗"))
                    {
                        comparePre2 = _EmsData._emsItem.element[0].ElmntTxt.Split(',').ToList().Where(r => r.Contains("净耗")).ToList();
                        decimal _ToPriceProcessCalcFEE = 0;
                        if ((_EmsData._emsHead.pass_type == "5" ||
                             _EmsData._emsHead.pass_type == "6") && _EmsData._emsItem.element[0].NetConsump != null)
                        {
                            _ToPriceProcessCalcFEE = _EmsData._emsItem.element[0].NetConsump.Value;
                        }
                        resultRelations.Add($"[加工费{_ToPriceProcessCalcFEE}指净耗占比{_EmsData._emsItem.element[0].NetConsumpRat}]");
                    }
                    else if (_EmsData._emsItem.element[0].ElmntTxt.Contains("工缴"))
                    {
                        comparePre2 = _EmsData._emsItem.element[0].ElmntTxt.Split(',').ToList().Where(r => r.Contains("工缴")).ToList();
                        decimal _ToPriceProcessCalcFEE = 0;
                        if ((_EmsData._emsHead.pass_type == "8" ||
                             _EmsData._emsHead.pass_type == "9") && _EmsData._emsItem.element[0].CstManiMat != null)
                        {
                            _ToPriceProcessCalcFEE = _EmsData._emsItem.element[0].CstManiMat.Value;
                        }
                        resultRelations.Add($"[加工费{_ToPriceProcessCalcFEE}指工缴占比{_EmsData._emsItem.element[0].CstManiMatRat}]");
                    }
                }

                // The element text is replaced by the marked pieces followed by any fee note, and
                // ElmntShow is cleared.
                _EmsData._emsItem.element[0].ElmntTxt = string.Format("{0}", string.Join(",", resultRelations));
                _EmsData._emsItem.element[0].ElmntShow = null;

                //带现象下载
                if (emsItem.isRet)
                {
                    _EmsData._emsItem.isRet = emsItem.isRet;
                    _EmsData._emsItem.ret = emsItem.ret;
                    _EmsData._emsItem.retfrom = emsItem.retfrom;
                }

                // The completion line is written only on success. A failure goes to the catch
                // without logging.
                if (OnWriteLog != null)
                {
                    this.WriteLog("详情查询" + emsItem.emsNo + "第" + emsItem.itemNo + "条" + emsItem.copGNo + "完成...", 1);
                }

                return _EmsData;
            }
            catch (Exception ex)
            {
                return new EmsData()
                {
                    _emsItem = emsItem,
                    _emsHead = new EmsHead(),
                    _errorException = ex
                };
            }
        }

        /// <summary>
        /// One request is built per page, from _searchCount up to EMS_DATA_DOWNLOAD, and all of
        /// them run in parallel. QueryEmsData passes EMS_DATA_DOWNLOAD itself, so it sends exactly
        /// one request. Failures are logged and not rethrown.
        /// </summary>
        private void queryList(int _searchCount, Action<List<EmsItem>> queryResult)
        {
            List<EmsItem> _result = new List<EmsItem>();
            try
            {
                List<Action> actionList = new List<Action>();
                for (int i = _searchCount; i <= CommonUtils.EMS_DATA_DOWNLOAD; i++)
                {
                    IDictionary<string, string> headers = ApiRequestParams.Request(
                         0,
                         "",
                         i,
                         CommonUtils.EMS_HEAD_PAGESIZE,
                         "",
                         "",
                         rdtime,
                         rdtime,
                         null,
                         "",
                         3,
                         _loginPar.credit_code);
                    // headers is declared inside the loop, so each action captures its own page's
                    // request.
                    actionList.Add(() =>
                    {
                        var _resultCall = ApiService.Instance.queryEmsData(headers, _loginPar.userId);
                        // Logs the server message when there is one. Otherwise it logs one of
                        // three texts, for an empty result, a null reply, or success.
                        this.WriteLog(_resultCall != null && _resultCall.message != null ? _resultCall.message :
                            _resultCall != null && _resultCall.result == null ? "返回数据为空" :
                            _resultCall == null ? "未知错误，多因素导致，确保海关E审系统能正常查询单据后再尝试" : "成功", 1);
                        if (_resultCall != null && _resultCall.result != null)
                        {
                            List<EmsItem> _pageItems = _resultCall.result.data.head.rows.Select(r => JsonConvert.DeserializeObject<EmsItem>(r.ToJson())).ToList();
                            // The lock guards the shared _result list against concurrent page
                            // results.
                            lock (thread_Lock_1)
                            {
                                if (_pageItems.Count > 0)
                                {
                                    _result.AddRange(_pageItems);
                                    // The callback receives the same list reference each time the
                                    // count reaches the threshold, so it can run more than once
                                    // while pages arrive.
                                    if (_result.Count >= CommonUtils.EMS_DATA_DOWNLOAD)
                                    {
                                        queryResult(_result);
                                    }
                                }
                            }
                        }
                    });
                }

                // All page requests run concurrently, and WaitAll blocks until each one finishes
                // or faults.
                var tasks = new Task[actionList.Count];
                for (int i = 0; i < actionList.Count; i++)
                {
                    Action action = actionList[i];
                    tasks[i] = Task.Factory.StartNew(action);
                }
                Task.WaitAll(tasks);
            }
            catch (Exception ex)
            {
                this.WriteLog(ex.Message, 2);
            }
        }

        /// <summary>
        /// The stored head is tried first. Only when none is stored are the pages from _searchCount
        /// to EMS_HEAD_PAGESIZE requested in parallel. Failures are logged, and the head found so
        /// far is returned, which can be null.
        /// </summary>
        private EmsHead queryEmsHead(EmsItem emsItem, int _searchCount)
        {
            EmsHead _EmsData_Head = new EmsHead();
            try
            {
                // queryList_Only looks up a stored head for the item under the key queryEmsDatatop
                // and reports a message through msg, which is ignored here.
                _EmsData_Head = Query.getInstance().queryList_Only<EmsHead>(emsItem, "queryEmsDatatop", out string msg);

                if (_EmsData_Head == null)
                {
                    List<Action> actionList = new List<Action>();
                    // body is declared inside the loop, so each action captures its own page's
                    // request.
                    for (int i = _searchCount; i <= CommonUtils.EMS_HEAD_PAGESIZE; i++)
                    {
                        Dictionary<string, string> body = ApiRequestParams.Request(
                            1,
                            emsItem.emsNo,
                            i,
                            CommonUtils.EMS_HEAD_PAGESIZE,
                            "",
                            "",
                            rdtime,
                            rdtime,
                            null,
                            "",
                            3,
                            _loginPar.credit_code);
                        actionList.Add(() =>
                        {
                            MessageResult<EmsApiInfo> _apiResultEntity = ApiService.Instance.queryTopData(body, _loginPar.userId);
                            if (_apiResultEntity != null && _apiResultEntity.result != null)
                            {
                                // Takes the first row whose emsNo matches. A page without a
                                // matching row throws here, and WaitAll rethrows it.
                                EmsHead _tax = _apiResultEntity.result.data.head.rows.Select(r => JsonConvert.DeserializeObject<EmsHead>(r.ToJson())).ToList().Where(r => r.emsNo == emsItem.emsNo).ToList()[0];
                                lock (thread_Lock_1)
                                {
                                    // Under the lock, the first page that sets a head wins, and
                                    // later pages leave it unchanged.
                                    _EmsData_Head = _EmsData_Head == null ? _tax : _EmsData_Head;
                                    // A head whose ceb2EmsContNo differs from the item's emsNo
                                    // raises AlertException. WaitAll rethrows it, and the catch
                                    // below logs it.
                                    if (_EmsData_Head.ceb2EmsContNo != emsItem.emsNo)
                                    {
                                        throw new AlertException("单据%s查询数据错误" + " " + emsItem.emsNo);
                                    }
                                }
                            }
                        });
                    }

                    var tasks = new Task[actionList.Count];
                    for (int i = 0; i < actionList.Count; i++)
                    {
                        Action action = actionList[i];
                        tasks[i] = Task.Factory.StartNew(action);
                    }
                    // Waits for all page requests. Any fault is turned into a log entry by the
                    // catch.
                    Task.WaitAll(tasks);
                }
            }
            catch (Exception ex)
            {
                this.WriteLog(ex.Message, 2);
            }

            // Returns the stored head, the first head found online, or null.
            return _EmsData_Head;
        }

        /// <summary>
        /// Recursive paging. Page N covers rows (N-1)*size + 1 to N*size. The next page is fetched
        /// while the matched total is below the server total. For example, with size 500 and a
        /// total of 1200, pages 1 to 3 return 500, 500 and 200 rows.
        /// </summary>
        private EmsRequestResult<EmsImg> queryEmsImg(EmsItem emsItem, int _curPage, int _searchCount)
        {
            EmsRequestResult<EmsImg> result = new EmsRequestResult<EmsImg>();
            try
            {
                var emsImgQueryResult = ApiService.Instance.queryEmsImgData(emsItem, _curPage, _detailPageSize, _loginPar.userId, _loginPar.credit_code);

                // A null result yields no rows. Otherwise only rows with the item's gdsMtno are
                // kept.
                List<EmsImg> appendList = emsImgQueryResult.result == null ? new List<EmsImg>() : emsImgQueryResult.result.data.body.rows.Select(r => JsonConvert.DeserializeObject<EmsImg>(r.ToJson())).ToList().Where(r => r.gdsMtno == emsItem.gdsMtno).ToList();
                if (appendList.Any())
                {
                    // For example, page 2 with 500 rows per page and 430 matching rows gives 500 +
                    // 430 = 930.
                    int currentCount = _detailPageSize * (_curPage - 1) + appendList.Count;
                    if (currentCount < emsImgQueryResult.result.data.body.total)
                    {
                        // When more pages remain but some rows on this page belong to another
                        // gdsMtno, the counts cannot be trusted. A RetryableException is raised,
                        // and it is captured in result.exception.
                        if (appendList.Count != emsImgQueryResult.result.data.body.rows.Count)
                        {
                            throw new RetryableException();
                        }

                        _searchCount++;
                        // When a later page fails, its result is returned with the exception and
                        // no rows, so the rows already gathered on earlier pages are dropped.
                        var nextResult = queryEmsImg(emsItem, _curPage + 1, _searchCount);
                        if (nextResult.exception != null)
                        {
                            return nextResult;
                        }

                        appendList.AddRange(nextResult.result ?? new List<EmsImg>());
                    }
                }

                // On the first page's call, all gathered rows are marked with the item's ret and
                // retfrom. The flag is cleared here, so later calls for the same item skip this
                // marking.
                if (emsItem.isRet && _curPage == 1)
                {
                    emsItem.isRet = false;
                    appendList.ForEach(i =>
                    {
                        i.ret = RetractionModel.CerateImg(emsItem.ret);
                        i.retfrom = emsItem.retfrom;
                    });
                }

                result.result = appendList;
            }
            catch (Exception ex)
            {
                result.exception = ex;
            }

            return result;
        }

        /// <summary>
        /// Same paging and matching rules as queryEmsImg, for exg rows, with no ret marking.
        /// </summary>
        private EmsRequestResult<EmsExg> queryEmsExg(EmsItem emsItem, int _curPage, int _searchCount)
        {
            EmsRequestResult<EmsExg> result = new EmsRequestResult<EmsExg>();
            try
            {
                var emsExgQueryResult = ApiService.Instance.queryEmsExgData(emsItem, _curPage, _detailPageSize, _loginPar.userId, _loginPar.credit_code);

                List<EmsExg> appendList = emsExgQueryResult.result == null ? new List<EmsExg>() : emsExgQueryResult.result.data.body.rows.Select(r => JsonConvert.DeserializeObject<EmsExg>(r.ToJson())).ToList().Where(r => r.gdsMtno == emsItem.gdsMtno).ToList();
                if (appendList.Any())
                {
                    int currentCount = _detailPageSize * (_curPage - 1) + appendList.Count;
                    if (currentCount < emsExgQueryResult.result.data.body.total)
                    {
                        if (appendList.Count != emsExgQueryResult.result.data.body.rows.Count)
                        {
                            throw new RetryableException();
                        }

                        _searchCount++;
                        var nextResult = queryEmsExg(emsItem, _curPage + 1, _searchCount);
                        if (nextResult.exception != null)
                        {
                            return nextResult;
                        }

                        appendList.AddRange(nextResult.result ?? new List<EmsExg>());
                    }
                }

                result.result = appendList;
            }
            catch (Exception ex)
            {
                result.exception = ex;
            }

            return result;
        }

        /// <summary>
        /// Same paging and matching rules as queryEmsImg, for cm rows, with no ret marking.
        /// </summary>
        private EmsRequestResult<EmsCm> queryEmsCm(EmsItem emsItem, int _curPage, int _searchCount)
        {
            EmsRequestResult<EmsCm> result = new EmsRequestResult<EmsCm>();
            try
            {
                var emsCmQueryResult = ApiService.Instance.queryEmsCmData(emsItem, _curPage, _detailPageSize, _loginPar.userId, _loginPar.credit_code);

                List<EmsCm> appendList = emsCmQueryResult.result == null ? new List<EmsCm>() : emsCmQueryResult.result.data.body.rows.Select(r => JsonConvert.DeserializeObject<EmsCm>(r.ToJson())).ToList().Where(r => r.gdsMtno == emsItem.gdsMtno).ToList();
                if (appendList.Any())
                {
                    int currentCount = _detailPageSize * (_curPage - 1) + appendList.Count;
                    if (currentCount < emsCmQueryResult.result.data.body.total)
                    {
                        if (appendList.Count != emsCmQueryResult.result.data.body.rows.Count)
                        {
                            throw new RetryableException();
                        }

                        _searchCount++;
                        var nextResult = queryEmsCm(emsItem, _curPage + 1, _searchCount);
                        if (nextResult.exception != null)
                        {
                            return nextResult;
                        }

                        appendList.AddRange(nextResult.result ?? new List<EmsCm>());
                    }
                }

                result.result = appendList;
            }
            catch (Exception ex)
            {
                result.exception = ex;
            }

            return result;
        }

        /// <summary>
        /// The lock keeps lines written from parallel tasks from reaching OnWriteLog at the same
        /// time. Nothing is written when no handler is attached.
        /// </summary>
        private void WriteLog(string _msg, int _flag)
        {
            lock (thread_Lock_2)
            {
                if (OnWriteLog != null)
                {
                    // Flags 0 and 1 pass the message through unchanged.
                    if (_flag == 0)
                    {
                        OnWriteLog(_msg, 0);
                    }
                    else if (_flag == 1)
                    {
                        OnWriteLog(_msg, 1);
                    }
                    else
                    {
                        // Any other flag value is sent as 2, with the failure prefix added in
                        // front of the message.
                        OnWriteLog("执行失败, " + _msg, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Makes one request and up to three retries while the reply is null, spinning once between
        /// attempts. It returns body[0].fhrq, or an empty string when no result came back.
        /// </summary>
        private string getrdtime()
        {
            int _retriesLeft = 3;
            int _country_code = 0;
            var _serverTimeReply = ApiService.Instance.queryServerTime();
            SpinWait spinWait = new SpinWait();
            while (_serverTimeReply == null && _retriesLeft > 0)
            {
                spinWait.SpinOnce();
                _retriesLeft = _retriesLeft - 1;
                _serverTimeReply = ApiService.Instance.queryServerTime();
            }

            string _fhrq = string.Empty;
            if (_serverTimeReply != null && _serverTimeReply.result != null)
            {
                _fhrq = _serverTimeReply.result.data.body[_country_code].fhrq;
            }

            return _fhrq;
        }

        #region 内部调参方法
        private bool CheckValue(string o)
        {
            return true;
        }
        #endregion 内部调参方法

        #region 获取进出境密码种子源，自动登录
        /// <summary>
        /// Only the callback sets _isEnterJGMYZC. When encryptInfo is null, the method logs, resets
        /// and returns, and the flag stays false.
        /// </summary>
        private void EnterJGMYZC()
        {
            //获取进出境密码种子源
            EncryptInfo encryptInfo = ZtMd.GetEncryptInfo(CommonUtils.QJ_ID, _loginPar.auth_passwd_encrypt);

            // EncryptInfo is obtained from ZtMd using QJ_ID and the encrypted password.
            if (encryptInfo != null)
            {
                //获取签名来源-产出的为签名
                newArguments _newArguments = MainForm._yims.JsonObructEncrypt(encryptInfo);
                if (_newArguments != null)
                {
                    MainForm._yims.GetDataReset();

                    // The flag becomes true only when the callback reports exactly the expected
                    // result text. Any other reply leaves it false, so QueryEmsData tries again
                    // for the next item.
                    _newArguments.commitPasswordFingerNoChallengeNew(_loginPar.auth_code, _loginPar.auth_passwd_encrypt, _loginPar.CreditCode, encryptInfo.codein, ApiService.Instance.waitingClientElapsedSeconds, (obj) =>
                    {
                        if (obj == "健康小蜜密码客户端申请结果: true")
                        {
                            _isEnterJGMYZC = true;
                        }
                    });
                }
                else
                {
                    LogTool.Error(LogMessage.QUALIFICATION_VOUCHER_CLAIMED_);
                    MainForm._yims.GetDataReset();

                    // ExitThread ends the message loop of the calling thread after the failure has
                    // been logged and the state has been reset.
                    Application.ExitThread();
                }
            }
            else
            {
                LogTool.Error(LogMessage.QUALIFICATION_VOUCHER_CLAIMED_);
                MainForm._yims.GetDataReset();
                return;
            }
        }
        #endregion

        #region 初始查询企业端tradeCode数据-返回的数据无实际用处
        /// <summary>
        /// Any failure, including a non-OK status, ends in the empty catch, and an empty list is
        /// returned.
        /// </summary>
        private List<string> queryTradeCode()
        {
            List<string> list = new List<string>();
            try
            {
                HTTPReturnMsg hTTPReturnMsg = ApiService.Instance.queryDeclTrnRel();
                // A non-OK status is thrown with the status code as its message, and the catch
                // below swallows it.
                if (hTTPReturnMsg.Code != HttpStatusCode.OK)
                {
                    throw new ApplicationException(hTTPReturnMsg.Code.ToString());
                }

                // Null JSON values are skipped during deserialization.
                MessageResult<List<EmlAuthTradeCode>> messageResult = JsonConvert.DeserializeObject<MessageResult<List<EmlAuthTradeCode>>>(hTTPReturnMsg.Data.ToString(), new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
                // Trade codes are de-duplicated before the list is returned.
                if (messageResult.result.Count > 0)
                {
                    list = messageResult.result.Select((EmlAuthTradeCode o) => o.tradeCode).Distinct().ToList();
                }
            }
            catch
            {
            }

            return list;
        }
        #endregion
    }
}
