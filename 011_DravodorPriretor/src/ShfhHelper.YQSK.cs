/*
 * Collects the YQSK records, typed as TradeDeclarationRecord, for a date range. GetYQSKDataList
 * does its setup and page 1 under the shared query lock, and that page supplies the page count.
 * The other pages are queued as actions and run one at a time on a background task. Each batch
 * goes to queryCompleted, and the merged list goes to queryFinish once all actions end.
 * queryYQSKData makes one request, parses the table and page info from the reply, and on any other
 * reply calls itself again, re-signing in first when the session looks lost.
 */
using Newtonsoft.Json;
using Dravodor.Priretor.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dravodor.Priretor
{
    public partial class ShfhHelper
    {
        #region 已收货款

        /// <summary>
        /// 已收货款数据查询
        /// </summary>
        /// <param name="_begin"></param>
        /// <param name="_end"></param>
        public void GetYQSKDataList(DateTime _begin, DateTime _end, Action<List<TradeDeclarationRecord>> queryCompleted, Action<List<TradeDeclarationRecord>> queryFinish)
        {
            // The queued pages run on a background task, which takes the same lock once this
            // method has released it and returned.
            lock (queryLock)
            {
                try
                {
                    // The menu steps give cookies_tcorp its query-ready value before the first
                    // request.
                    EnterTopMenu();
                    EnterLeftMenu(PrireTorData.YQSK);

                    WriteLog("********开始获取已收货款数据********", 0);

                    #region

                    // recordCount and pageNumber start at 0 and receive the first reply's values
                    // through ref.
                    int excecount = 0;
                    int recordCount = 0;
                    int pageNumber = 0;

                    List<TradeDeclarationRecord> _list = new List<TradeDeclarationRecord>();

                    int page = 1;
                    // The range is sent as two yyyy-MM-dd strings, so any time of day in _begin or
                    // _end is ignored.
                    string postdata = JavaScriptHelper.YQSK.Replace("{{begintime}}", _begin.ToString("yyyy-MM-dd")).Replace("{{endtime}}", _end.ToString("yyyy-MM-dd"));
                    WriteLog("********正在获取第【" + page  + "】页数据********", 0);
                    // This call returns rows only after a reply with the success text, since every
                    // other outcome retries inside queryYQSKData; null after five failures ends
                    // in the catch.
                    List<TradeDeclarationRecord> _thisYQSKData = queryYQSKData(postdata, excecount, ref recordCount, ref pageNumber);

                    // With no rows on page 1, no further pages are requested and queryFinish gets
                    // the empty list.
                    if (_thisYQSKData.Count>0)
                    {
                        // Page 1 is reported before it is merged, and each later page is reported
                        // the same way from its own action.
                        EventQueue.Send(() =>
                        {
                            queryCompleted(_thisYQSKData);
                        });
                        var actionList = new List<Action>();

                        // Null entries from Json.NET are skipped here and in the page actions.
                        foreach (var m in _thisYQSKData)
                        {
                            if (m == null)
                                continue;

                            _list.Add(m);
                        }
                        var parallelOptions = new ParallelOptions();
                        // Page requests run one at a time, each continuing from the last row fetched.
                        parallelOptions.MaxDegreeOfParallelism = 1;
                        // Example: pageNumber 3 queues two actions, for pages 2 and 3; page is used
                        // only in the log text, not in the request.
                        while (page < pageNumber)
                        {
                            page++;
                            WriteLog("********正在获取第【" + page  + "】页数据********", 0);

                            // The action runs later, inside Parallel.Invoke; the loop has finished
                            // by then.
                            actionList.Add(() =>
                            {
                                string updateTime;
                                lock (_list)
                                {
                                    updateTime = _list[_list.Count - 1].UPDATE_TIME;
                                }
                                var nextPostdata = JavaScriptHelper.YQSK.Replace("{{lastupdatetime}}", updateTime).Replace("{{begintime}}", _begin.ToString("yyyy-MM-dd")).Replace("{{endtime}}", _end.ToString("yyyy-MM-dd"));
                                var _nextYQSKData = queryYQSKData(nextPostdata, excecount, ref recordCount, ref pageNumber);

                                if (_nextYQSKData.Count > 0)
                                {
                                    EventQueue.Send(() =>
                                    {
                                        queryCompleted(_nextYQSKData);
                                    });
                                    // Actions read and add rows one after another, under this lock.
                                    lock (_list)
                                    {
                                        foreach (var m in _nextYQSKData)
                                        {
                                            if (m == null)
                                                continue;

                                            _list.Add(m);
                                        }
                                    }
                                }
                            });
                        }
                        // Parallel.Invoke waits for every action, and the ContinueWith
                        // continuation then runs even if one faulted, so queryFinish is always
                        // sent the merged list.
                        Task.Factory.StartNew(() =>
                        {
                            lock (queryLock)
                            {
                                Parallel.Invoke(parallelOptions,actionList.ToArray());
                            }
                        }).ContinueWith(t =>
                        {
                            EventQueue.Send(() =>
                            {
                                queryFinish(_list);
                            });
                        });


                        // Written once the work is queued; later pages may still be loading.
                        WriteLog("********已收货款数据获取完成********", 0);

                    }
                    else
                    {
                        EventQueue.Send(() =>
                        {
                            queryFinish(_list);
                        });
                    }
                    
                    #endregion
                }
                catch (Exception ex)
                {
                    // An exception before queuing gives queryFinish(null) rather than a list.
                    WriteLog("********获取已收货款异常【" + ex.Message + "】********", 1);
                    EventQueue.Send(() =>
                    {
                        queryFinish(null);
                    });
                }
                finally
                {
                    // The finally re-enters both menus on every outcome, before the background
                    // pages can take the lock.
                    ReEnterMenu(PrireTorData.YQSK);
                }
            }
        }


        /// <summary>
        /// 已收货款查询
        /// </summary>
        /// <param name="_postdata"></param>
        /// <param name="_execCount"></param>
        /// <param name="_recordCount"></param>
        /// <param name="_pageNumber"></param>
        private List<TradeDeclarationRecord> queryYQSKData(string _postdata, int _execCount, ref int _recordCount, ref int _pageNumber)
        {
            // Sends one request and parses its page. A reply without the success text, an empty
            // reply or an exception all call the method again with _execCount + 1, and after five
            // failed attempts the method gives up with null.
            if (_execCount >= 5) return null;
            Random random = new Random();
            // Local time as whole seconds since 1970-01-01 (ticks over 10,000,000), then 5 to 9
            // seconds are added. Example: 16,000,000,000,000,000 ticks gives 1,600,000,000 plus 5
            // to 9.
            int timestamp = (int)((DateTime.Now.Ticks - Convert.ToDateTime("1970-01-01").Ticks) / 10000000);
            timestamp += random.Next(5, 10);
            // Retries receive this already-filled string, so the timestamp computed on the first
            // attempt is sent again.
            _postdata = _postdata.Replace("{{timestamp}}", timestamp + "")
                                .Replace("{{org_code}}", _loginPar.orgCode)
                                .Replace("{{user_code}}", _loginPar.userCode);

            List<TradeDeclarationRecord> _list = new List<TradeDeclarationRecord>();
            try
            {
                string requestUrl = UrlHelper.GetPriretorUrl(PriretorDataType.YQSK);

                List<KeyValuePair<string, string>> paramList = new List<KeyValuePair<string, string>>();
                paramList.Add(new KeyValuePair<string, string>("json", _postdata));

                // cookies_tcorp is updated by ref, and the later page actions share it.
                var result = HttpHelper.PostHtmlPriretor(requestUrl, "http://203.0.113.10/PRIRETOR-PAGE-ROLE8-DJ163_82-DIRECTORYPAGE-MAIN?user=PRIRETOR-REGISTERED-ORG-1&process=FindUsersPage.showjsp", paramList, ref cookies_tcorp, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                if (string.IsNullOrEmpty(result))
                {
                    WriteLog("********查询已收货款第" + (_execCount + 1) + "次失败，结果为空，重新查询********", 0);
                    return queryYQSKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                }
                else
                {
                    // Either text starts a full re-login with the stored _loginPar and a menu
                    // re-entry before retrying.
                    if (result.IndexOf("用户标识检验错误") > -1 || result.IndexOf("请求超时，请重试") > -1)
                    {
                        WriteLog("********查询已收货款第" + (_execCount + 1) + "次失败，登陆失效，重新查询********", 0);
                        Login();
                        EnterTopMenu();
                        EnterLeftMenu(PrireTorData.YQSK);
                        return queryYQSKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                    }
                    else if (result.IndexOf("查询审核已收货款成功！") > -1)
                    {
                        //解析
                        string pattern = JavaScriptHelper.YQSKRegexString.Replace("{{code}}", _loginPar.orgCode).Replace("{{user_code}}", _loginPar.userCode);
                        
                        // A record count of 0 (index 1 of the page info) makes the SpecialJs
                        // fragment in the reply get swapped for E_YQSKRegexString before matching.
                        if (int.Parse(getPageInfo(result, 1)) == 0)
                        {
                            result = result.Replace(JavaScriptHelper.SpecialJs.Replace("{{code}}", _loginPar.orgCode).Replace("{{user_code}}", _loginPar.userCode), JavaScriptHelper.E_YQSKRegexString);
                        }
                        // The pattern, filled with org and user codes, extracts the table JSON for
                        // Json.NET.
                        var jsonResult = getRegStr(result, pattern);
                        //表格数据
                        _list = JsonConvert.DeserializeObject<List<TradeDeclarationRecord>>(jsonResult.Replace("\",\"", "\",\""));
                        // Index 0 is the page count used by the caller's loop; a non-numeric value
                        // throws in int.Parse and is retried by the catch.
                        _pageNumber = int.Parse(getPageInfo(result, 0));
                        _recordCount = int.Parse(getPageInfo(result, 1));
                        return _list;

                    }
                    else
                    {
                        WriteLog("********查询已收货款第" + (_execCount + 1) + "次失败，未知结果，重新查询********", 0);
                        return queryYQSKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLog("********查询已收货款第" + (_execCount + 1) + "次异常，重新查询********", 1);
                return queryYQSKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
            }

        }

        #endregion
    }
}
