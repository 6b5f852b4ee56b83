/*
 * Pulls export manual lists from the trade portal for a date range and turns each listed row into
 * either a saved data file or a downloaded PDF report. QueryByDateRange drives the whole run.
 * queryList fetches rows 20 per page, and the rows are filtered by COPNO prefix. Each row's
 * PASS_NO then decides its path: a detail fetch through queryEmsInvtDetail, which also calls
 * queryEmsInvtAcmp, or a sequence number queued for PrintEmsInvt. InitEmlInvtHelper must run
 * first, because every request goes through the stored _webSite session. Every form body carries
 * an "_" value from getrdtime, which a static lock and a shared counter serialize across all
 * instances.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace CalsaLia
{
  /// <summary>
  /// One instance holds one portal session and its login settings, but the lock used for request
  /// values is static and so shared by every instance.
  /// </summary>
  public class EmsInvtHelper
  {

    /// <summary>
    /// Lets only one thread at a time advance the shared request counter and build a value from it
    /// in getrdtime.
    /// </summary>
    private static readonly object _rdtimeLock = new object();
    private static readonly object thread_Lock_2 = new object();
    private static bool _isEnterBSHZQD = false;
    private static string rdtime;

    #region event


    /// <summary>
    /// Raised by WriteLog with a level flag; if nothing is subscribed, messages are simply dropped.
    /// </summary>
    internal event WriteLogHandler OnWriteLog;
    /// <summary>
    /// Raised once for each extra page with only that page's rows, then once more with the whole
    /// filtered list.
    /// </summary>
    public event SearchEmsInvtListHandler OnInvtSearchList;
    public event DownLoadBeforeHandler OnInvtBeforeQuery;
    public event QueryEmsInvtDataHandler OnInvtQueryData;
    /// <summary>
    /// Raised at the end of QueryByDateRange with every sequence number that was queued for PDF
    /// download.
    /// </summary>
    public event QueryEmsInvtFinishHandler OnInvtQueryFinish;

    #endregion

    #region

    /// <summary>
    /// Logged-in session used for list and detail requests; PDF downloads copy its cookie into
    /// separate client instances instead.
    /// </summary>
    private WebSite _webSite;
    /// <summary>
    /// Supplies the output path, data type and user name; both fields are set only by
    /// InitEmlInvtHelper.
    /// </summary>
    private LoginPar _loginPar;

    #endregion

    private void EnterBSHZQD()
    {
      _webSite.Request_iframe("/sys/mainframe.do?sysid=BSHZQD", _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/ems_invt_query_list?sign=RECEIVE");
    }

    public void QueryByDateRange(string _IEFlag, DateTime _begin, DateTime _end)
    {
      // Whatever flag the caller passes, the queries and every event argument use "E".
      _IEFlag = "E";

      WriteLog(DateTime.Now.ToString("HH:mm:ss") + string.Format(" 区间查询：{0:yyyyMMdd}-{1:yyyyMMdd}", _begin, _end), 3);

      // Page 1 comes first; a null here means that request failed, so nothing else runs and no
      // finish event is raised.
      List<EmsInvtItem> _ItemList = queryList(_IEFlag, _begin.ToString("yyyyMMdd"), _end.ToString("yyyyMMdd"), 1);

      if (_ItemList == null)
      {
        WriteLog(DateTime.Now.ToString("HH:mm:ss") + " 查询失败请重试.", 3);
        return;
      }

      WriteLog(DateTime.Now.ToString("HH:mm:ss") + " 发现 " + _ItemList.Count + "条 EMS手册清单", 3);

      int _pageIndex = 1;

      // A full page has 20 rows, matching rows=20 in queryList, and the loop keeps asking while
      // each new page is full. Example: 47 rows come back as 20, 20 and 7, so pages 2 and 3 are
      // fetched and the 7 ends the loop. A failed page stops paging but keeps what was gathered.
      while (_ItemList.Count >= 20)
      {
        _pageIndex = _pageIndex + 1;

        List<EmsInvtItem> _pageItemList = queryList(_IEFlag, _begin.ToString("yyyyMMdd"), _end.ToString("yyyyMMdd"), _pageIndex);
        if (_pageItemList == null) break;

        _ItemList.AddRange(_pageItemList);
        WriteLog(DateTime.Now.ToString("HH:mm:ss") + " 新查到 " + _pageItemList.Count + "条手册清单", 3);
        WriteLog(DateTime.Now.ToString("HH:mm:ss") + " 发现 " + _ItemList.Count + "条 EMS手册清单", 3);

        if (OnInvtSearchList != null)
        {
          EmsInvtSearchListEventArgs e = new EmsInvtSearchListEventArgs(_IEFlag);
          e.ItemList = _pageItemList;
          OnInvtSearchList(this, e);
        }

        if (_pageItemList.Count < 20) break;
      }

      #region//删除不符合查询范围的备案号    
      // Only rows whose COPNO starts with "C3" go on; the per-page events above have already
      // reported rows that this filter drops.
      _ItemList = _ItemList.Where(r => r.COPNO.StartsWith("C3") == true).ToList();
      #endregion

      // Collects the RECEIVE_SEQNO of every row routed to PDF download; the growing list is also
      // handed to TryGetFiledir for each such row.
      List<string> seqNolist = new List<string>();

      if (OnInvtSearchList != null)
      {
        EmsInvtSearchListEventArgs e = new EmsInvtSearchListEventArgs(_IEFlag);
        e.ItemList = _ItemList;
        OnInvtSearchList(this, e);
      }

      foreach (var _item in _ItemList)
      {
        // PASS_NO chooses the route. If it contains "-1" or "_1", a PDF is queued. If it contains
        // neither "-" nor "_", details are fetched and saved. Any other form, such as one ending
        // in "-2", is skipped.
        if (_item.PASS_NO.Contains("-1") || _item.PASS_NO.Contains("_1") == true)
        {
          #region
          this.WriteLog(string.Format("{0} {1} 发现EMS{2}数据准备", DateTime.Now.ToString("HH:mm:ss"), _item.COPNO, _item.IE_FLAG == "I" ? "料件" : "成品"), 3);
          string _filedir = UtilsHelper.TryGetFiledir(_loginPar.MyDataType, _loginPar.OutDataPath, _item.ENT_CIQ_CODE, _item.COPNO, _item.COPNO_VERSION, "eb", _loginPar.IEFlag, _item.DESIGN_TYPE, _item.IS_REPEAT_IMPORT, seqNolist);

          if (string.IsNullOrEmpty(_filedir))
          {
            this.WriteLog(string.Format("{0} {1} {2} 已经下载", DateTime.Now.ToString("HH:mm:ss"), _item.COPNO, _item.PASS_NO), 3);
            continue;
          }
          #endregion

          seqNolist.Add(_item.RECEIVE_SEQNO);
          this.WriteLog("正在下载 " + _item.COPNO, 3);
          // Logs at most the last ten queued numbers, followed by "...". Example: with 15 numbers
          // the range starts at 5 and takes 10; with 3 numbers it starts at 0 and takes 3.
          this.WriteLog(_item.COPNO + " 获取 SEQNOLIST : " + string.Join(",", seqNolist.GetRange(Math.Max(0, seqNolist.Count - 10), seqNolist.Count - Math.Max(0, seqNolist.Count - 10)).Concat(new List<string>() { "..." })), 3);
        }
        else if (_item.PASS_NO.Contains("-") == false && _item.PASS_NO.Contains("_") == false)
        {
          // A null result skips the row without saving. That happens on a missing number or
          // version, after five failed attempts, or when the application is closing.
          var _data = queryEmsInvtDetail(_item, _IEFlag);
          if (_data == null) continue;

          // An empty IE_IMG is filled from ENT_CIQ_NAME before the file is written.
          if (string.IsNullOrEmpty(_data.IE_IMG)) _data.IE_IMG = _data.ENT_CIQ_NAME;
          UtilsHelper.SaveEmsInvtDataFile(_data, _loginPar.MyDataType, _loginPar.OutDataPath, _item.RECEIVE_SEQNO);

        }
      }
      ;

      this.WriteLog(DateTime.Now.ToString("HH:mm:ss") + " 共下载手册 : " + seqNolist.Count, 3);
      // PDFs go to an images folder beside the output file's directory; for example, an output
      // path of D:\out\data.xml gives D:\out\images. The call blocks until every download has been
      // tried, so the finish event below comes after them.
      PrintEmsInvt(seqNolist, string.Format("{0}\\images", Path.GetDirectoryName(_loginPar.OutDataPath)), null, null);
      if (OnInvtQueryFinish != null)
      {
        QueryEmsInvtFinishEventArgs finishArgs = new QueryEmsInvtFinishEventArgs(_IEFlag);
        finishArgs.SeqNoList = seqNolist;
        OnInvtQueryFinish(this, finishArgs);
      }

      return;
    }

    /// <summary>
    /// Fetches a JSON array and returns only the IEType of each entry, or null when the status is
    /// not OK.
    /// </summary>
    private List<string> queryTradeCode()
    {
      string url = _webSite.BaseUrl_BSHZQD + @"/fileLoad/syType.json";
      string Headers = "Accept:application/json, text/javascript, */*; q=0.01" + "\r\n";
      Headers = Headers + "Accept-Encoding:gzip, deflate" + "\r\n";
      Headers = Headers + "Accept-Language:zh-CN,zh;q=0.9" + "\r\n";
      Headers = Headers + "Content-Length:0" + "\r\n";
      Headers = Headers + "Content-Type:application/x-www-form-urlencoded; charset=UTF-8" + "\r\n";
      Headers = Headers + "Host:haiguan2.mofcom.gov.cn" + "\r\n";
      Headers = Headers + "Origin:" + _webSite.BaseUrl_BSHZQD + "" + "\r\n";
      Headers = Headers + "Referer:" + _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/ems_invt_query_list?sign=RECEIVE" + "\r\n";
      Headers = Headers + "X-Requested-With:XMLHttpRequest";

      HttpResponse response = _webSite.WebRequest(WebSite.Method.GET, url, Headers, "", "application/x-www-form-urlencoded; charset=UTF-8");
      if (!IsOkCode(response.Code.ToString())) return null;

      var _AuthTradeCodeList = JsonConvert.DeserializeObject<List<EmsAuthTradeCode>>(response.Html);
      return _AuthTradeCodeList.Select(r => r.IEType).ToList();
    }

    private List<EmsInvtItem> queryList(string _IEFlag, string _begin, string _end, int _pageIndex)
    {
      String url = _webSite.BaseUrl_BSHZQD + @"/a/cghzy/ems_invt/ems_invt_query_list?sign=RECEIVE";


      System.Text.StringBuilder _StrBld = new StringBuilder();

      // Asks for 20 rows of the given page, filtered by flag and by a range given as yyyyMMdd
      // strings; the paging loop in QueryByDateRange depends on this page size.
      _StrBld.AppendFormat("deal_flag_status=01");
      _StrBld.Append("&_search=false");
      _StrBld.Append("&rows=20");
      _StrBld.AppendFormat("&page={0}", _pageIndex);
      _StrBld.Append("&sidx=&sord=asc");
      _StrBld.AppendFormat("&IE_FLAG={0}", _IEFlag);
      _StrBld.Append("&DECL_ROUTE=3");
      _StrBld.AppendFormat("&ACPT_SEQ_NO_BEGIN={0}", _begin);
      _StrBld.AppendFormat("&ACPT_SEQ_NO_END={0}", _end);
      _StrBld.Append("&_=" + getrdtime());


      string Headers = "Host:haiguan2.mofcom.gov.cn" + "\r\n";
      Headers = Headers + "Content-Type:application/x-www-form-urlencoded" + "\r\n";
      Headers = Headers + "Accept:application/json, text/javascript, */*; q=0.01";
      HttpResponse response = _webSite.Request_ajax(WebSite.Method.POST, url, Headers, _StrBld.ToString(), "application/x-www-form-urlencoded", url, "EmsInvt_queryList");

      if (!(IsOkCode(response.Code.ToString()))) return null;

      string json = response.Html;
      // The reply is parsed as one EmsInvtItem whose list holds the page's rows. A reply that
      // parses to nothing gives an empty list, while a non-OK status gives null, which the caller
      // treats as failure.
      json = json.Replace("__RequestVerificationToken:", "");
      EmsInvtItem _item = JsonConvert.DeserializeObject<EmsInvtItem>(json);
      if (_item == null) return new List<EmsInvtItem>();
      return _item.list;

    }

    private EmsInvtData queryEmsInvtDetail(EmsInvtItem _item, string _IEFlag)
    {
      // Both the number and its version are sent and later compared with the reply, so if either
      // is missing no request is made.
      if (string.IsNullOrEmpty(_item.COPNO)) return null;
      if (string.IsNullOrEmpty(_item.COPNO_VERSION)) return null;

      string url = _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/ems_view_doc";

      bool isContinue = false;

      int _searchCount = 0;

      // Each pass is one attempt. Continue jumps to the while test with isContinue set, so a
      // failed check retries, and the sixth pass returns null. The wait before the next try is 3 s
      // after a bad status and 1.5 s after a bad reply body.
      do
      {
        _searchCount++;
        if (_searchCount > 5) return null;
        // Checked on every attempt so that a closing application stops the retries.
        if (StatusManager.IsAppClosing) return null;

        Console.WriteLine(_searchCount);
        isContinue = false;

        System.Text.StringBuilder _StrBld = new StringBuilder();

        // The manual's COPNO is sent in the PASS_NO field, not the row's own PASS_NO.
        _StrBld.AppendFormat("PASS_NO={0}", _item.COPNO);
        _StrBld.AppendFormat("&PASS_NO_VERSION={0}", _item.COPNO_VERSION);
        _StrBld.Append("&_=" + getrdtime());

        string Headers = "Host:haiguan2.mofcom.gov.cn" + "\r\n";
        Headers = Headers + "Content-Type:application/x-www-form-urlencoded" + "\r\n";
        Headers = Headers + "Accept:application/json, text/javascript, */*; q=0.01";
        HttpResponse response = _webSite.Request_ajax(WebSite.Method.POST, url, Headers, _StrBld.ToString(), "application/x-www-form-urlencoded", _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/ems_invt_query_list?sign=RECEIVE", "Ems_view_doc");

        if (IsOkCode(response.Code.ToString()) == false)
        {
          this.WriteLog(string.Format("{0} {1} 服务器接受请求异常", DateTime.Now.ToString("HH:mm:ss"), _item.COPNO), 3);
          isContinue = true;
          Thread.Sleep(3 * 1000);
          continue;
        }

        var _Data = JsonConvert.DeserializeObject<EmsInvtData>(response.Html);
        // A body that parses to null ends the method at once, without a retry.
        if (_Data == null)
        {
          _searchCount = 0;
          return null;
        }
        // A missing code, or one that doesn't start with "H", is treated as a bad reply and
        // retried.
        if (_Data.ENT_CIQ_CODE == null)
        {
          this.WriteLog(string.Format("{0} {1} {2} 进出口标志异常", DateTime.Now.ToString("HH:mm:ss"), _item.COPNO, _Data.DOC_NUMBER), 3);
          isContinue = true;
          Thread.Sleep((int)(1.5 * 1000));
          continue;
        }

        if (_Data.ENT_CIQ_CODE.StartsWith("H") == false)
        {
          this.WriteLog(string.Format("{0} {1} {2} 部分已经废弃重新获取", DateTime.Now.ToString("HH:mm:ss"), _item.COPNO, _Data.DOC_NUMBER), 3);
          isContinue = true;
          Thread.Sleep((int)(1.5 * 1000));
          continue;
        }

        // Drops the last two characters; for example "HABC01" becomes "HABC".
        _Data.ENT_CIQ_CODE = _Data.ENT_CIQ_CODE.Substring(0, _Data.ENT_CIQ_CODE.Length - 2);

        Console.WriteLine(_Data.COPNO + "===" + _item.COPNO + "-----" + _Data.COPNO_VERSION + "==" + _item.COPNO_VERSION + "------" + _Data.CREATE_TIME + "======" + _item.CREATE_TIME);

        // The reply must carry the same number and version as the requested row, compared after
        // trimming; on a mismatch the request is retried.
        if (_Data.COPNO.Trim() != _item.COPNO.Trim())
        {
          this.WriteLog(string.Format("{0} {1} {2} 获取到的资料表头数据异常", DateTime.Now.ToString("HH:mm:ss"), _item.COPNO, _Data.DOC_NUMBER), 3);
          isContinue = true;
          Thread.Sleep((int)(1.5 * 1000));
          continue;
        };
        if (_Data.COPNO_VERSION.Trim() != _item.COPNO_VERSION.Trim())
        {
          this.WriteLog(string.Format("{0} {1} {2} 获取到的资料表头数据异常", DateTime.Now.ToString("HH:mm:ss"), _item.COPNO, _Data.DOC_NUMBER), 3);
          isContinue = true;
          Thread.Sleep((int)(1.5 * 1000));
          continue;
        };

        isContinue = false;
        // Attached rows are fetched once, from page 1 only; if that fetch fails the list stays
        // null, but the header is still returned.
        _Data.EassemblyAcmpBodyList = queryEmsInvtAcmp(_item, 1);
        return _Data;
      } while (isContinue);

      return null;
    }

    /// <summary>
    /// Sends the same request and makes the same checks as the other overload, but without logging
    /// or the closing check. The caller's count sets how many attempts remain. Example: passing 0
    /// allows five attempts, passing 3 allows two, and passing 5 or more returns null before any
    /// request is made.
    /// </summary>
    private EmsInvtData queryEmsInvtDetail(EmsInvtItem _item, string _IEFlag, int _searchCount)
    {
      if (string.IsNullOrEmpty(_item.COPNO)) return null;
      if (string.IsNullOrEmpty(_item.COPNO_VERSION)) return null;

      string url = _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/ems_view_doc";

      bool isContinue = false;
      do
      {
        _searchCount++;
        if (_searchCount > 5) return null;

        isContinue = false;

        System.Text.StringBuilder _StrBld = new StringBuilder();

        _StrBld.AppendFormat("PASS_NO={0}", _item.COPNO);
        _StrBld.AppendFormat("&PASS_NO_VERSION={0}", _item.COPNO_VERSION);
        _StrBld.Append("&_=" + getrdtime());

        string Headers = "Host:haiguan2.mofcom.gov.cn" + "\r\n";
        Headers = Headers + "Content-Type:application/x-www-form-urlencoded" + "\r\n";
        Headers = Headers + "Accept:application/json, text/javascript, */*; q=0.01";
        HttpResponse response = _webSite.Request_ajax(WebSite.Method.POST, url, Headers, _StrBld.ToString(), "application/x-www-form-urlencoded", _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/ems_invt_query_list?sign=RECEIVE", "Ems_view_doc");

        if (IsOkCode(response.Code.ToString()) == false)
        {
          isContinue = true;
          Thread.Sleep(3 * 1000);
          continue;
        }

        var _Data = JsonConvert.DeserializeObject<EmsInvtData>(response.Html);
        if (_Data == null)
        {
          _searchCount = 0;
          return null;
        }

        if (_Data.ENT_CIQ_CODE.StartsWith("H") == false)
        {
          isContinue = true;
          Thread.Sleep((int)(1.5 * 1000));
          continue;
        }

        _Data.ENT_CIQ_CODE = _Data.ENT_CIQ_CODE.Substring(0, _Data.ENT_CIQ_CODE.Length - 2);

        if (_Data.COPNO.Trim() != _item.COPNO.Trim())
        {
          isContinue = true;
          Thread.Sleep((int)(1.5 * 1000));
          continue;
        };
        if (_Data.COPNO_VERSION.Trim() != _item.COPNO_VERSION.Trim())
        {
          isContinue = true;
          Thread.Sleep((int)(1.5 * 1000));
          continue;
        };

        isContinue = false;

        _Data.EassemblyAcmpBodyList = queryEmsInvtAcmp(_item, 1);
        return _Data;
      } while (isContinue);

      return null;
    }

    private List<EmsInvtAcmp> queryEmsInvtAcmp(EmsInvtItem _item, int _pageIndex)
    {
      if (string.IsNullOrEmpty(_item.COPNO)) return null;

      String url = _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/ems_acmp_body_list";

      System.Text.StringBuilder _StrBld = new StringBuilder();

      _StrBld.AppendFormat("COPNO={0}", _item.COPNO);
      _StrBld.AppendFormat("&_search=false");
      _StrBld.AppendFormat("&nd={0}", DateTime.Now.ToString("yyyyMMddHHmmss"));
      // Asks for up to 10000 rows in one page, so a single call is expected to return all attached
      // rows; nd is the current time to the second.
      _StrBld.AppendFormat("&rows=10000");
      _StrBld.AppendFormat("&field=EXG_VER,ACMP_PROD_NO");
      _StrBld.AppendFormat("&page={0}", _pageIndex);
      _StrBld.Append("&sidx=&sord=asc");

      string Headers = "Host:haiguan2.mofcom.gov.cn" + "\r\n";
      Headers = Headers + "Content-Type:application/x-www-form-urlencoded" + "\r\n";

      HttpResponse response = _webSite.Request_ajax(WebSite.Method.POST, url, Headers, _StrBld.ToString(), "application/x-www-form-urlencoded; charset=UTF-8", url + "?sign=RECEIVE", "EmsInvt_acmp_body_list");

      // Null means no COPNO or a non-OK status; a reply with no list gives an empty list instead.
      if (!(IsOkCode(response.Code.ToString()))) return null;

      var _acmpReply = JsonConvert.DeserializeObject<EmsInvtAcmp>(response.Html);
      if (_acmpReply == null || _acmpReply.list == null) return new List<EmsInvtAcmp>();


      return _acmpReply.list;
    }

    public void PrintEmsInvt(List<string> _seqNoList, string _filedir, Action<string, string> queryPrintPdf, Action queryFinish)
    {
      ParallelOptions parallelOptions = new ParallelOptions();
      // With one degree of parallelism the downloads run one at a time, and ForEach returns only
      // after every action has finished.
      parallelOptions.MaxDegreeOfParallelism = 1;

      List<Action> actionList = new List<Action>();

      foreach (var _seqNo in _seqNoList)
      {
        #region
        // The url, cookie, headers and body are locals of each pass, so every action captures its
        // own copies and none are shared between downloads.
        string _url = _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/downloadReport?sign=RECEIVE";
        // The cookie is read from the main session when the action is built, not when it runs.
        string _Cookie = _webSite.GetCookie();
        IDictionary<string, string> headers = new Dictionary<string, string>();

        headers.Add("Origin", _webSite.BaseUrl_BSHZQD + "");
        headers.Add("Referer", _webSite.BaseUrl_BSHZQD + "/a/cghzy/ems_invt/ems_invt_query_list?sign=RECEIVE");
        headers.Add("Host", "haiguan2.mofcom.gov.cn");

        StringBuilder _StrBld = new StringBuilder();
        _StrBld.Append("SEQ_NO=" + _seqNo);
        _StrBld.Append("&EASSEMBLY_TYPE=1");
        _StrBld.Append("&BUSINESS_TYPE=0");
        _StrBld.Append("&REPORT_MODEL_CODE=01");


        #region 线程对象
        Action action = () =>
        {
          string _username = _loginPar.UserName;

          // A separate client is created for each sequence number, named from the user name and
          // the number, and it sends the main session's cookie.
          WebSite webSite4print = WebSite.CreateInstance(_username + "_4print_" + _seqNo);

          string _filename = _filedir + "\\" + _seqNo + ".pdf";

          HttpResponse response = webSite4print.Request_Sync(_url, WebSite.Method.POST, _StrBld.ToString(), headers, "application/x-www-form-urlencoded", _Cookie, null, null);

          if (!(IsOkCode(response.Code.ToString())))
          {
            #region
            WriteLog(_seqNo + "数据获取异常.", 3);
            // On a bad status any existing PDF with that name is removed, so no stale file remains
            // for that number; the per-file callback is not called.
            File.Delete(_filename);
            #endregion


            return;
          }

          // File.Create overwrites an existing file of the same name.
          using (FileStream fs = File.Create(_filename))
          {

            response.StreamData.CopyTo(fs);
            response.StreamData.Dispose();
            response.StreamData.Close();
            fs.Flush();
            fs.Close();

          }

          #region
          // Called once for each saved PDF, with its path and sequence number.
          if (queryPrintPdf != null) queryPrintPdf(_filename, _seqNo);
          #endregion

        };
        #endregion

        actionList.Add(action);
        #endregion
      }

      // There is one action for each number, so this runs only for an empty list and always logs a
      // count of 0.
      if (actionList.Count == 0)
      {
        WriteLog(_seqNoList.Count + "条EMS已更新过,不需要重复打印.", 3);
      }


      Parallel.ForEach(actionList, parallelOptions, action =>
      {
        #region
        WriteLog("打印图片线程启动", 3);

        action();

        #endregion
      }
      );

      if (queryFinish != null)
        queryFinish();
    }

    /// <summary>
    /// 写日志
    /// </summary>
    /// <param name="_msg"></param>
    /// <param name="_flag">-1:输入报错 1:正常输出 2:进度输出 3:普通输出</param>
    private void WriteLog(string _msg, int _flag)
    {
      if (!(OnWriteLog == null))
      {
        WriteLogArgs arg = new WriteLogArgs(_msg, _flag);
        OnWriteLog(this, arg);
      }
    }

    /// <summary>
    /// Must be called before any query; it stores the session and login settings that every request
    /// uses.
    /// </summary>
    internal void InitEmlInvtHelper(WebSite webSite, LoginPar loginPar)
    {
      this._webSite = webSite;
      this._loginPar = loginPar;
    }

    private string getrdtime()
    {
      // This local hides the static field of the same name.
      string rdtime;
      lock (_rdtimeLock)
      {
        // The shared counter is bumped and then added to the current ticks, so two calls in the
        // same tick still pass different numbers to getrdtime16.
        Interlocked.Increment(ref StatusManager.CurrHzqdRequestKeepNumber);
        bool iscontinue;
        do
        {
          long random_add = DateTime.Now.Ticks + StatusManager.CurrHzqdRequestKeepNumber;
          rdtime = EMS_WebServer_New.TimeStamp.getrdtime16(random_add);
          iscontinue = false;

          #region
          // If the result equals this fixed string, the counter is reset to zero and another value
          // is computed.
          if ((iscontinue = rdtime == "9999999999999_999"))
          {
            Interlocked.Exchange(ref StatusManager.CurrHzqdRequestKeepNumber, 0);
          }
          #endregion

          if (!iscontinue)
          {
            // The sleep happens while the lock is held, so across all instances values are
            // produced at least 50 ms apart.
            Thread.Sleep(50);
            break;
          }
        } while (true);
      }
      return rdtime;
    }

    private bool IsOkCode(string code)
    {
      // The status is compared as text with the name of HttpStatusCode.OK, so only a code whose
      // text is exactly "OK" passes.
      return code == HttpStatusCode.OK.ToString();
    }

  }
}
