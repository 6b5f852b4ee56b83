/*
 * Gathers the YQFK records over a date range, page by page. GetYQFKDataList, under the shared
 * query lock, enters the menus, fetches page 1 and reads the page count from it. It then fetches
 * the remaining pages in turn, each from the last rows before it. Each page goes to
 * queryCompleted as it arrives, and the merged rows go to queryFinish when all are done.
 * queryYQFKData sends one filled request and parses the page; on any other reply it tries again,
 * first signing in anew if the session has dropped.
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
        #region 已付货款

        /// <summary>
        /// 已付货款数据查询
        /// </summary>
        /// <param name="_begin"></param>
        /// <param name="_end"></param>
        public void GetYQFKDataList(DateTime _begin, DateTime _end, Action<List<YQFKData>> queryCompleted, Action<List<YQFKData>> queryFinish)
        {
            // Guards the setup, all pages and the queryFinish report; the method returns once
            // every page is in.
            lock (queryLock)
            {
                try
                {
                    // The menu steps run first so that cookies_tcorp suits the query URL.
                    EnterTopMenu();
                    EnterLeftMenu(PrireTorData.YQFK);

                    WriteLog("********开始获取已付货款数据********", 0);

                    #region

                    // Zero-initialised counters; page 1's reply sets pageNumber and recordCount
                    // through ref.
                    int excecount = 0;
                    int recordCount = 0;
                    int pageNumber = 0;

                    List<YQFKData> _list = new List<YQFKData>();

                    int page = 1;
                    // Only the yyyy-MM-dd date parts of the range are placed in the request.
                    string postdata = JavaScriptHelper.YQFK.Replace("{{begintime}}", _begin.ToString("yyyy-MM-dd")).Replace("{{endtime}}", _end.ToString("yyyy-MM-dd"));
                    WriteLog("********正在获取第【" + page + "】页数据********", 0);
                    // Returns once a reply with the success text parses, because other replies are
                    // retried inside queryYQFKData; null after five failures ends in the catch.
                    List<YQFKData> _thisYQFKData = queryYQFKData(postdata, excecount, ref recordCount, ref pageNumber);

                    // Zero rows on page 1 skip the page loop and report the empty list.
                    if (_thisYQFKData.Count>0)
                    {
                        // Batches go out through EventQueue.Send to queryCompleted before joining
                        // _list.
                        EventQueue.Send(() =>
                        {
                            queryCompleted(_thisYQFKData);
                        });

                        // Null rows never enter _list.
                        foreach (var m in _thisYQFKData)
                        {
                            if (m == null)
                                continue;

                            _list.Add(m);
                        }
                        // Example: pageNumber 2 fetches a single page, page 2; pageNumber 1
                        // or less fetches none. page only labels the log line.
                        while (page < pageNumber)
                        {
                            string updateTime = _list[_list.Count - 1].UPDATE_TIME;
                            page++;
                            var nextPostdata = JavaScriptHelper.YQFK.Replace("{{lastupdatetime}}", updateTime).Replace("{{begintime}}", _begin.ToString("yyyy-MM-dd")).Replace("{{endtime}}", _end.ToString("yyyy-MM-dd"));
                            WriteLog("********正在获取第【" + page  + "】页数据********", 0);

                            // Run now, so the next page starts from this page's last update time.
                            {
                                var _nextYQFKData = queryYQFKData(nextPostdata, excecount, ref recordCount, ref pageNumber);

                                if (_nextYQFKData.Count > 0)
                                {
                                    EventQueue.Send(() =>
                                    {
                                        queryCompleted(_nextYQFKData);
                                    });
                                    // Rows append to the same list under this lock.
                                    lock (_list)
                                    {
                                        foreach (var m in _nextYQFKData)
                                        {
                                            if (m == null)
                                                continue;

                                            _list.Add(m);
                                        }
                                    }
                                }

                            }
                        }
                        // All pages are in, so the merged list goes to queryFinish.
                        EventQueue.Send(() =>
                        {
                            queryFinish(_list);
                        });

                        // Logged after all pages have been fetched.
                        WriteLog("********已付货款数据获取完成********", 0);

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
                    // A failure on any page reports queryFinish(null), distinct
                    // from the empty list for no rows.
                    WriteLog("********获取已付货款异常【" + ex.Message + "】********", 1);
                    EventQueue.Send(() =>
                    {
                        queryFinish(null);
                    });
                }
                finally
                {
                    // Menu re-entry runs on every outcome, after all pages have been fetched.
                    ReEnterMenu(PrireTorData.YQFK);
                }
            }
        }


        /// <summary>
        /// 已付货款查询
        /// </summary>
        /// <param name="_postdata"></param>
        /// <param name="_execCount"></param>
        /// <param name="_recordCount"></param>
        /// <param name="_pageNumber"></param>
        private List<YQFKData> queryYQFKData(string _postdata, int _execCount, ref int _recordCount, ref int _pageNumber)
        {
            // Returns rows only after a reply containing the success text; empty replies, other
            // texts and exceptions recurse with _execCount + 1, and the sixth attempt returns null.
            if (_execCount >= 5) return null;
            Random random = new Random();
            // Epoch seconds from local time, computed as the tick difference divided by
            // 10,000,000, then raised by 5 to 9. Example: 14,000,000,000,000,000 ticks gives
            // 1,400,000,000 plus that.
            int timestamp = (int)((DateTime.Now.Ticks - Convert.ToDateTime("1970-01-01").Ticks) / 10000000);
            timestamp += random.Next(5, 10);
            // The filled string is what retries reuse, so the first timestamp is resent.
            _postdata = _postdata.Replace("{{timestamp}}", timestamp + "")
                                .Replace("{{org_code}}", _loginPar.orgCode)
                                .Replace("{{user_code}}", _loginPar.userCode);

            List<YQFKData> _list = new List<YQFKData>();
            try
            {
                string requestUrl = UrlHelper.GetPriretorUrl(PriretorDataType.YQFK);

                List<KeyValuePair<string, string>> paramList = new List<KeyValuePair<string, string>>();
                paramList.Add(new KeyValuePair<string, string>("json", _postdata));

                // cookies_tcorp is passed by ref and is shared with the other page
                // requests.
                var result = HttpHelper.PostHtmlPriretor(requestUrl, "http://203.0.113.10/PRIRETOR-PAGE-ROLE8-DJ163_82-DIRECTORYPAGE-MAIN?user=PRIRETOR-REGISTERED-ORG-1&process=FindUsersPage.showjsp", paramList, ref cookies_tcorp, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                if (string.IsNullOrEmpty(result))
                {
                    WriteLog("********查询已付货款第" + (_execCount + 1) + "次失败，结果为空，重新查询********", 0);
                    return queryYQFKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                }
                else
                {
                    // Treated as an expired session: sign in again with the stored values,
                    // re-enter both menus, retry.
                    if (result.IndexOf("用户标识检验错误") > -1 || result.IndexOf("请求超时，请重试") > -1)
                    {
                        WriteLog("********查询已付货款第" + (_execCount + 1) + "次失败，登陆失效，重新查询********", 0);
                        Login();
                        EnterTopMenu();
                        EnterLeftMenu(PrireTorData.YQFK);
                        return queryYQFKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                    }
                    else if (result.IndexOf("查询审核已付货款成功！") > -1)
                    {
                        //解析
                        string pattern = JavaScriptHelper.YQFKRegexString.Replace("{{code}}", _loginPar.orgCode).Replace("{{user_code}}", _loginPar.userCode);
                        // For a record count of 0 at index 1, the SpecialJs fragment in the reply
                        // is replaced with E_YQFKRegexString before the pattern runs.
                        if (int.Parse(getPageInfo(result, 1)) == 0)
                        {
                            result = result.Replace(JavaScriptHelper.SpecialJs.Replace("{{code}}", _loginPar.orgCode).Replace("{{user_code}}", _loginPar.userCode), JavaScriptHelper.E_YQFKRegexString);
                        }
                        // The org- and user-specific pattern extracts the JSON table, which
                        // Json.NET turns into rows.
                        var jsonResult = getRegStr(result, pattern);
                        //表格数据
                        _list = JsonConvert.DeserializeObject<List<YQFKData>>(jsonResult.Replace("\",\"", "\",\""));
                        // Index 0 sets the caller's page count; non-numeric values throw in
                        // int.Parse and go to the retrying catch.
                        _pageNumber = int.Parse(getPageInfo(result, 0));
                        _recordCount = int.Parse(getPageInfo(result, 1));
                        return _list;

                    }
                    else
                    {
                        WriteLog("********查询已付货款第" + (_execCount + 1) + "次失败，未知结果，重新查询********", 0);
                        return queryYQFKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLog("********查询已付货款第" + (_execCount + 1) + "次异常，重新查询********", 1);
                return queryYQFKData(_postdata, (_execCount + 1), ref _recordCount, ref _pageNumber);
            }

        }

        #endregion
    }
}
