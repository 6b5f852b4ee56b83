/*
 * Fetches the YSHK records for a date range and reports them page by page. GetYSHKDataList enters
 * the menus and fetches page 1 synchronously, which also yields the page count. It then queues one
 * action per remaining page and runs them on a background task, one at a time. Every
 * batch goes to queryCompleted, and the merged list goes to queryFinish once all actions end.
 * queryYSHKData sends one request and parses the page, retrying itself on every failure and
 * signing in again when the reply shows a lost session.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Dravodor.Priretor.Model;
using System.Threading.Tasks;

namespace Dravodor.Priretor
{
    public partial class ShfhHelper
    {
        #region 预收货款

        /// <summary>
        /// 预收货款数据查询
        /// </summary>
        /// <param name="_begin"></param>
        /// <param name="_end"></param>
        public void GetYSHKDataList(DateTime _begin, DateTime _end, Action<List<YSHKData>> queryCompleted, Action<List<YSHKData>> queryFinish)
        {
            // The queued pages run on a background task, which takes the same lock once this
            // method has released it and returned.
            lock (queryLock)
            {
                try
                {
                    // Refreshes cookies_tcorp through the menu pages before querying, the same
                    // order the re-login path uses.
                    EnterTopMenu();
                    EnterLeftMenu(PrireTorData.YSHK);

                    WriteLog("********开始获取预收货款数据********", 0);

                    #region

                    // excecount seeds the retry counter, and recordCount and pageNumber are filled
                    // by ref from the first reply.
                    int excecount = 0;
                    int recordCount = 0;
                    int pageNumber = 0;

                    List<YSHKData> _list = new List<YSHKData>();

                    int page = 1;
                    // Only the date part of _begin and _end is sent, formatted yyyy-MM-dd.
                    string postdata = JavaScriptHelper.YSHK.Replace("{{begintime}}", _begin.ToString("yyyy-MM-dd")).Replace("{{endtime}}", _end.ToString("yyyy-MM-dd"));
                    WriteLog("********正在获取第【" + page  + "】页数据********", 0);
                    // Blocks until page 1 parses, because queryYSHKData keeps retrying until it
                    // sees the success text; null after five failures ends in the catch.
                    List<YSHKData> _thisYSHKData = queryYSHKData(postdata, excecount, ref recordCount, ref pageNumber);
                    
                    // An empty first page skips everything else and reports the empty _list as the
                    // final result.
                    if (_thisYSHKData.Count>0)
                    {
                        
                        // Each batch reaches queryCompleted through EventQueue.Send as soon as it
                        // arrives, before being merged into _list.
                        EventQueue.Send(() =>
                        {
                            queryCompleted(_thisYSHKData);
                        });
                        var actionList = new List<Action>();

                        // Null rows are left out of the merged list.
                        foreach (var m in _thisYSHKData)
                        {
                            if (m == null)
                                continue;

                            _list.Add(m);
                        }
                        var parallelOptions = new ParallelOptions();
                        // Page requests run one at a time, each continuing from the last row fetched.
                        parallelOptions.MaxDegreeOfParallelism = 1;
                        // One action is queued per remaining page; for example, pageNumber 5
                        // queues actions for pages 2 to 5. The counter page appears only in the log
                        // text.
                        while (page < pageNumber)
                        {
                            page++;
                            WriteLog("********正在获取第【" + page  + "】页数据********", 0);
                            // Queued, not run: these actions start only when Parallel.Invoke is
                            // called below.
                            actionList.Add(() =>
                            {
                                string updateTime;
                                lock (_list)
                                {
                                    updateTime = _list[_list.Count - 1].UPDATE_TIME;
                                }
                                var nextPostdata = JavaScriptHelper.YSHK.Replace("{{lastupdatetime}}", updateTime).Replace("{{begintime}}", _begin.ToString("yyyy-MM-dd")).Replace("{{endtime}}", _end.ToString("yyyy-MM-dd"));

                                var _nextYSHKData = queryYSHKData(nextPostdata, excecount, ref recordCount, ref pageNumber);

                                if (_nextYSHKData.Count > 0)
                                {
                                    EventQueue.Send(() =>
                                    {
                                        queryCompleted(_nextYSHKData);
                                    });
                                    // Page actions share _list, so additions are made
                                    // under this lock.
                                    lock (_list)
                                    {
                                        foreach (var m in _nextYSHKData)
                                        {
                                            if (m == null)
                                                continue;

                                            _list.Add(m);
                                        }
                                    }
                                }

                            });
                        }
                        // A continuation without options runs after the background task whether or
                        // not an action threw, so queryFinish always receives _list for this
                        // branch.
                        Task.Factory.StartNew(() =>
                        {
                            lock (queryLock)
                            {
                                Parallel.Invoke(parallelOptions, actionList.ToArray());
                            }
                        }).ContinueWith(t =>
                        {
                            EventQueue.Send(() =>
                            {
                                queryFinish(_list);
                            });
                        });

                        // Logged once the pages are queued, not when they finish.
                        WriteLog("********预收货款数据获取完成********", 0);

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
                    // Failures before queuing end in queryFinish(null), so callers must tell null
                    // (failure) apart from an empty list (no rows).
                    WriteLog("********获取预收货款异常【" + ex.Message + "】********", 1);
                    EventQueue.Send(() =>
                    {
                        queryFinish(null);
                    });
                }
                finally
                {
                    // Runs after every outcome, re-entering the menus before queued page actions
                    // can take the lock.
                    ReEnterMenu(PrireTorData.YSHK);
                }
            }
        }


        /// <summary>
        /// 预收货款查询
        /// </summary>
        /// <param name="_postdata"></param>
        /// <param name="_execCount"></param>
        /// <param name="_recordCount"></param>
        /// <param name="_pageNumber"></param>
        private List<YSHKData> queryYSHKData(string _postdata, int _execCount, ref int _recordCount, ref int _pageNumber)
        {
            // Every path other than a reply with the success text calls this method again with
            // _execCount + 1. After five failed attempts the method gives up with null.
            if (_execCount >= 5) return null;
            Random random = new Random();
            // Seconds since 1970-01-01 from local time: the tick difference divided by 10,000,000,
            // plus 5 to 9. Example: 15,000,000,000,000,000 ticks gives 1,500,000,000, then
            // 1,500,000,005 to 1,500,000,009.
            int timestamp = (int)((DateTime.Now.Ticks - Convert.ToDateTime("1970-01-01").Ticks) / 10000000);
            timestamp += random.Next(5, 10);
            // The filled string is what retries pass on, so a retry resends the same timestamp.
            _postdata = _postdata.Replace("{{timestamp}}", timestamp + "")
                                .Replace("{{org_code}}", _loginPar.orgCode)
                                .Replace("{{user_code}}", _loginPar.userCode);

            List<YSHKData> _list = new List<YSHKData>();
            try
            {
                string requestUrl = UrlHelper.GetPriretorUrl(PriretorDataType.YSHK);

                List<KeyValuePair<string, string>> paramList = new List<KeyValuePair<string, string>>();
                paramList.Add(new KeyValuePair<string, string>("json", _postdata));

                // cookies_tcorp passes by ref, so a cookie set by any reply is seen by every
                // later page action.
                var result = HttpHelper.PostHtmlPriretor(requestUrl, "http://203.0.113.10/PRIRETOR-PAGE-ROLE8-DJ163_82-DIRECTORYPAGE-MAIN?user=PRIRETOR-REGISTERED-ORG-1&process=FindUsersPage.showjsp", paramList, ref cookies_tcorp, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                if (string.IsNullOrEmpty(result))
                {
                    WriteLog("********查询预收货款第" + (_execCount + 1) + "次失败，结果为空，重新查询********", 0);
                    return queryYSHKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                }
                else
                {
                    // Either text is treated as a lost session: sign in again with the stored
                    // _loginPar, re-enter the menus, then retry.
                    if (result.IndexOf("用户标识检验错误") > -1 || result.IndexOf("请求超时，请重试") > -1)
                    {
                        WriteLog("********查询预收货款第" + (_execCount + 1) + "次失败，登陆失效，重新查询********", 0);
                        Login();
                        EnterTopMenu();
                        EnterLeftMenu(PrireTorData.YSHK);
                        return queryYSHKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                    }
                    else if (result.IndexOf("查询审核预收货款成功！") > -1)
                    {
                        //解析
                        string pattern = JavaScriptHelper.YSHKRegexString.Replace("{{code}}", _loginPar.orgCode).Replace("{{user_code}}", _loginPar.userCode);
                        // Index 1 of the page info is the record count. When it is 0, the
                        // SpecialJs fragment in the reply is replaced by E_YSHKRegexString before
                        // the pattern is applied.
                        if (int.Parse(getPageInfo(result, 1)) == 0)
                        {
                            result = result.Replace(JavaScriptHelper.SpecialJs.Replace("{{code}}", _loginPar.orgCode).Replace("{{user_code}}", _loginPar.userCode), JavaScriptHelper.E_YSHKRegexString);
                        }
                        // getRegStr cuts the table JSON out of the reply with the org- and
                        // user-specific pattern, and Json.NET turns it into rows.
                        var jsonResult = getRegStr(result, pattern);
                        //表格数据
                        _list = JsonConvert.DeserializeObject<List<YSHKData>>(jsonResult.Replace("\",\"", "\",\""));
                        // Index 0 becomes the page count the caller loops on; non-numeric text
                        // makes int.Parse throw, and the catch below retries.
                        _pageNumber = int.Parse(getPageInfo(result, 0));
                        _recordCount = int.Parse(getPageInfo(result, 1));
                        return _list;

                    }
                    else
                    {
                        WriteLog("********查询预收货款第" + (_execCount + 1) + "次失败，未知结果，重新查询********", 0);
                        return queryYSHKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLog("********查询预收货款第" + (_execCount + 1) + "次异常，重新查询********", 1);
                return queryYSHKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
            }

        }

        #endregion
    }
}
