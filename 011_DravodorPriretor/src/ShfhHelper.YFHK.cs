/*
 * Loads the YFHK records for a date range in pages. GetYFHKDataList enters the menus, then blocks
 * on page 1 to learn the page count. It queues the other pages as actions that run one at a time
 * on a background task. Each batch is passed to queryCompleted, and after all actions end the
 * combined list goes to queryFinish. queryYFHKData builds the request from the stored sign-in
 * values, posts it with cookies_tcorp and parses the reply; every other outcome leads to a retry,
 * with a fresh sign-in first when the reply shows the session is gone.
 */
using Newtonsoft.Json;
using Dravodor.Priretor.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Dravodor.Priretor
{
    public partial class ShfhHelper
    {
        #region 预付货款

        /// <summary>
        /// 预付货款数据查询
        /// </summary>
        /// <param name="_begin"></param>
        /// <param name="_end"></param>
        public void GetYFHKDataList(DateTime _begin, DateTime _end, Action<List<YFHKData>> queryCompleted, Action<List<YFHKData>> queryFinish)
        {
            // Shared with the other query methods; the queued page actions take it again on their
            // background task once this method has released it.
            lock (queryLock)
            {
                try
                {
                    // Both menu steps must run before querying so that cookies_tcorp holds the
                    // menu-page cookie.
                    EnterTopMenu();
                    EnterLeftMenu(PrireTorData.YFHK);

                    WriteLog("********开始获取预付货款数据********", 0);

                    #region

                    // pageNumber and recordCount come back by ref from the first page; excecount
                    // is the starting retry number.
                    int excecount = 0;
                    int recordCount = 0;
                    int pageNumber = 0;

                    List<YFHKData> _list = new List<YFHKData>();

                    int page = 1;
                    // _begin and _end are reduced to yyyy-MM-dd strings before they go into the
                    // template.
                    string postdata = JavaScriptHelper.YFHK.Replace("{{begintime}}", _begin.ToString("yyyy-MM-dd")).Replace("{{endtime}}", _end.ToString("yyyy-MM-dd"));
                    WriteLog("********正在获取第【" + page + "】页数据********", 0);
                    // queryYFHKData retries internally until it sees the success text, so this
                    // line waits for a parsed page 1, or null after five failures, which the
                    // catch below reports.
                    List<YFHKData> _thisYFHKData = queryYFHKData(postdata, excecount, ref recordCount, ref pageNumber);

                    // An empty first page means queryFinish receives the empty list and nothing
                    // else is fetched.
                    if (_thisYFHKData.Count>0)
                    {
                        // queryCompleted sees every batch through EventQueue.Send, page 1 first
                        // and the others in completion order.
                        EventQueue.Send(() =>
                        {
                            queryCompleted(_thisYFHKData);
                        });
                        var actionList = new List<Action>();

                        // Rows that deserialised as null are dropped.
                        foreach (var m in _thisYFHKData)
                        {
                            if (m == null)
                                continue;

                            _list.Add(m);
                        }
                        // Example: with pageNumber 4, actions for pages 2, 3 and 4 are queued; page
                        // only labels the log line.
                        while (page < pageNumber)
                        {
                            page++;
                            WriteLog("********正在获取第【" + page  + "】页数据********", 0);

                            // Deferred: the loop below runs these actions in order, each reading
                            // the last update time left by the page before it.
                            actionList.Add(() =>
                            {
                                string updateTime;
                                lock (_list)
                                {
                                    updateTime = _list[_list.Count - 1].UPDATE_TIME;
                                }
                                var nextPostdata = JavaScriptHelper.YFHK.Replace("{{lastupdatetime}}", updateTime).Replace("{{begintime}}", _begin.ToString("yyyy-MM-dd")).Replace("{{endtime}}", _end.ToString("yyyy-MM-dd"));
                                var _nextYFHKData = queryYFHKData(nextPostdata, excecount, ref recordCount, ref pageNumber);

                                if (_nextYFHKData.Count > 0)
                                {
                                    EventQueue.Send(() =>
                                    {
                                        queryCompleted(_nextYFHKData);
                                    });
                                    // The shared list is only extended under this lock, the same
                                    // lock the next action reads the last update time under.
                                    lock (_list)
                                    {
                                        foreach (var m in _nextYFHKData)
                                        {
                                            if (m == null)
                                                continue;

                                            _list.Add(m);
                                        }
                                    }
                                }
                            });


                        }
                        // The continuation runs whether the actions succeed or throw, so
                        // queryFinish always gets the merged list here.
                        Task.Factory.StartNew(() =>
                        {
                            lock (queryLock)
                            {
                                foreach (var action in actionList)
                                    action();
                            }
                        }).ContinueWith(t =>
                        {
                            EventQueue.Send(() =>
                            {
                                queryFinish(_list);
                            });
                        });

                        // This log line comes after queuing, before the pages finish.
                        WriteLog("********预付货款数据获取完成********", 0);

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
                    // Errors raised before queuing are reported as queryFinish(null), unlike the
                    // empty list for zero rows.
                    WriteLog("********获取预付货款异常【" + ex.Message + "】********", 1);
                    EventQueue.Send(() =>
                    {
                        queryFinish(null);
                    });
                }
                finally
                {
                    // The menus are always re-entered, before the queued pages can take the
                    // lock.
                    ReEnterMenu(PrireTorData.YFHK);
                }
            }
        }


        /// <summary>
        /// 预付货款查询
        /// </summary>
        /// <param name="_postdata"></param>
        /// <param name="_execCount"></param>
        /// <param name="_recordCount"></param>
        /// <param name="_pageNumber"></param>
        private List<YFHKData> queryYFHKData(string _postdata, int _execCount, ref int _recordCount, ref int _pageNumber)
        {
            // One request per call. Every path except the success text ends in a recursive call
            // with _execCount + 1; after five failed attempts the method gives up with null.
            if (_execCount >= 5) return null;
            Random random = new Random();
            // Whole seconds from 1970-01-01 to local now, computed as the tick difference over
            // 10,000,000, plus 5 to 9. Example: 17,000,000,000,000,000 ticks gives 1,700,000,000
            // plus that.
            int timestamp = (int)((DateTime.Now.Ticks - Convert.ToDateTime("1970-01-01").Ticks) / 10000000);
            timestamp += random.Next(5, 10);
            // Retries are handed this filled string, keeping the first attempt's timestamp.
            _postdata = _postdata.Replace("{{timestamp}}", timestamp + "")
                                .Replace("{{org_code}}", _loginPar.orgCode)
                                .Replace("{{user_code}}", _loginPar.userCode);

            List<YFHKData> _list = new List<YFHKData>();
            try
            {
                string requestUrl = UrlHelper.GetPriretorUrl(PriretorDataType.YFHK);

                List<KeyValuePair<string, string>> paramList = new List<KeyValuePair<string, string>>();
                paramList.Add(new KeyValuePair<string, string>("json", _postdata));

                // The cookie is passed by ref, so a cookie set by any reply reaches every later
                // page action.
                var result = HttpHelper.PostHtmlPriretor(requestUrl, "http://203.0.113.10/PRIRETOR-PAGE-ROLE8-DJ163_82-DIRECTORYPAGE-MAIN?user=PRIRETOR-REGISTERED-ORG-1&process=FindUsersPage.showjsp", paramList, ref cookies_tcorp, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                if (string.IsNullOrEmpty(result))
                {
                    WriteLog("********查询预付货款第" + (_execCount + 1) + "次失败，结果为空，重新查询********", 0);
                    return queryYFHKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                }
                else
                {
                    // These texts mark a lost session: re-login with _loginPar, re-enter both
                    // menus, then retry.
                    if (result.IndexOf("用户标识检验错误") > -1 || result.IndexOf("请求超时，请重试") > -1)
                    {
                        WriteLog("********查询预付货款第" + (_execCount + 1) + "次失败，登陆失效，重新查询********", 0);
                        Login();
                        EnterTopMenu();
                        EnterLeftMenu(PrireTorData.YFHK);
                        return queryYFHKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                    }
                    else if (result.IndexOf("查询审核预付货款成功！") > -1)
                    {
                        //解析
                        string pattern = JavaScriptHelper.YFHKRegexString.Replace("{{code}}", _loginPar.orgCode).Replace("{{user_code}}", _loginPar.userCode);
                        // When the record count at index 1 is 0, the SpecialJs fragment in the
                        // reply is replaced with E_YFHKRegexString first.
                        if (int.Parse(getPageInfo(result, 1)) == 0)
                        {
                            result = result.Replace(JavaScriptHelper.SpecialJs.Replace("{{code}}", _loginPar.orgCode).Replace("{{user_code}}", _loginPar.userCode), JavaScriptHelper.E_YFHKRegexString);
                        }
                        // The org- and user-filled pattern isolates the table JSON, which Json.NET
                        // turns into rows.
                        var jsonResult = getRegStr(result, pattern);
                        //表格数据
                        _list = JsonConvert.DeserializeObject<List<YFHKData>>(jsonResult.Replace("\",\"", "\",\""));
                        // Index 0 sets the caller's page count; int.Parse failures throw into the
                        // catch and lead to a retry.
                        _pageNumber = int.Parse(getPageInfo(result, 0));
                        _recordCount = int.Parse(getPageInfo(result, 1));
                        return _list;

                    }
                    else
                    {
                        WriteLog("********查询预付货款第" + (_execCount + 1) + "次失败，未知结果，重新查询********", 0);
                        return queryYFHKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLog("********查询预付货款第" + (_execCount + 1) + "次异常，重新查询********", 1);
                return queryYFHKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
            }

        }

        #endregion
    }
}
