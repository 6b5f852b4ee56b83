/*
 * The customs client frmZcEmsDown drives as _bgd. It asks the customs e-ledger service at the
 * address of the EmsClientUrl setting (JSON over HTTP POST) for book lists, book headers and pages of
 * book lines, and reports them through the events the window subscribes to, in the order the window
 * expects: list, then before-query/data per book, then finish. Progress goes out as
 * OnDownLoadClientControl notifications.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ValbeRex.Common;

namespace MainProduct
{
    public class EmsDownClient
    {
        public event Action<object, SearchEmsListArgs> OnEmsSearchList;
        public event Func<object, DownLoadBeforeArgs, bool> OnEmsBeforeQuery;
        public event Action<object, EmsDataArgs> OnEmsQueryData;
        public event Action<object, QueryEmsFinishArgs> OnEmsQueryFinish;
        public event Action<object, LoginCompletedArgs> OnLoginAfter;
        public event Action<object, WriteLogArgs> OnWriteLog;
        public event Action<object, ClientControlArgs> OnDownLoadClientControl;
        public event Func<object, DownLoadBeforeArgs, bool> OnEmsInvtBeforeQuery;
        public event Action<object, EmsDataArgs> OnEmsInvtQueryData;
        public event Action<object, QueryEmsFinishArgs> OnEmsInvtQueryFinish;
        public event Action<object, SearchEmsListArgs> OnEmsInvtSearchList;

        /// <summary>
        /// Set once a list request comes back empty.
        /// </summary>
        public bool SearchEmsCompleted { get; private set; }
        /// <summary>
        /// Set once every listed book has been queried.
        /// </summary>
        public bool QueryEmsCompleted { get; private set; }

        private int queryCount;

        private class DownLoadReply
        {
            public bool Success { get; set; }
            public string Message { get; set; }
            public List<EmsData> List { get; set; } = new List<EmsData>();
        }

        public void WriteLog(string message)
        {
            ErrLog.AddLog("[账册下载] " + message);
        }

        /// <summary>
        /// The JSON reply of the service, or null (reported through OnWriteLog) when it cannot be reached.
        /// </summary>
        private T Post<T>(string url, object data) where T : class
        {
            HttpResult http = new HttpHelper().GetHtml(new HttpItem
            {
                URL = ConfigHelper.GetValue("EmsClientUrl") + url,
                Method = "POST",
                ContentType = "application/json",
                Postdata = JsonConvert.SerializeObject(data)
            });
            if (http.StatusCode == System.Net.HttpStatusCode.OK)
                return JsonConvert.DeserializeObject<T>(http.Html);
            OnWriteLog?.Invoke(this, new WriteLogArgs { Message = "海关客户端请求失败:" + http.Html });
            return null;
        }

        private void Notify(ClientNotifyType type, int current, int count)
        {
            OnDownLoadClientControl?.Invoke(this, new ClientControlArgs { NotifyType = type, CurrentOperateCount = current, OperateCount = count });
        }

        /// <summary>
        /// Downloads every book declared between the two dates: the list goes to OnEmsInvtSearchList,
        /// each book the window accepts to OnEmsInvtQueryData, and the end to OnEmsInvtQueryFinish.
        /// </summary>
        public DownLoadResult DownLoadEmsInvtList(DateTime beginDt, DateTime endDt)
        {
            Notify(ClientNotifyType.CTPlatformNotifyTypeSearchBegin, 0, 0);
            DownLoadReply reply = Post<DownLoadReply>("ems/download", new { begin = beginDt.ToString("yyyy-MM-dd"), end = endDt.ToString("yyyy-MM-dd") });
            if (reply == null)
                return new DownLoadResult { Success = false, Message = "海关客户端无法连接" };
            if (!reply.Success)
                return new DownLoadResult { Success = false, Message = reply.Message };
            Notify(ClientNotifyType.CTPlatformNotifyTypeSearchEnd, reply.List.Count, reply.List.Count);
            SearchEmsListArgs list = new SearchEmsListArgs { TotalCount = reply.List.Count };
            foreach (EmsData ems in reply.List)
                list.REntList.Add(new EmsListEntry { SeqNo = ems.SeqNo, RecordRowNo = ems.RecordRowNo });
            OnEmsInvtSearchList?.Invoke(this, list);
            Notify(ClientNotifyType.CTPlatformNotifyTypeQueryBegin, 0, reply.List.Count);
            for (int i = 0; i < reply.List.Count; i++)
            {
                Notify(ClientNotifyType.CTPlatformNotifyTypeQueryOperate, i + 1, reply.List.Count);
                if (OnEmsInvtBeforeQuery == null || OnEmsInvtBeforeQuery(this, new DownLoadBeforeArgs { SeqNo = reply.List[i].SeqNo }))
                    OnEmsInvtQueryData?.Invoke(this, new EmsDataArgs { EmsData = reply.List[i] });
            }
            Notify(ClientNotifyType.CTPlatformNotifyTypeQueryEnd, reply.List.Count, reply.List.Count);
            QueryEmsCompleted = true;
            OnEmsInvtQueryFinish?.Invoke(this, new QueryEmsFinishArgs { Count = reply.List.Count });
            return new DownLoadResult { Success = true, Message = "" };
        }

        /// <summary>
        /// Lists the books after record afterRecNo, one page per call, and queries each one the window
        /// accepts. An empty page, or no answer, ends the search.
        /// </summary>
        public void SearchEmsList(UnqueryEnterpriseEmsData option, int afterRecNo)
        {
            SearchEmsListArgs page = Post<SearchEmsListArgs>("ems/search", new { seqNo = option.EmsSeqNo, afterRecNo = afterRecNo });
            if (page == null || page.REntList.Count == 0)
                SearchEmsCompleted = true;
            if (page == null)
                return;
            Notify(ClientNotifyType.CTPlatformNotifyTypeSearchOperate, afterRecNo + page.REntList.Count, page.TotalCount);
            foreach (EmsListEntry entry in page.REntList)
            {
                if (OnEmsBeforeQuery == null || OnEmsBeforeQuery(this, new DownLoadBeforeArgs { SeqNo = entry.SeqNo }))
                    StartQueryEms(entry.SeqNo);
            }
            if (SearchEmsCompleted && !QueryEmsCompleted)
            {
                QueryEmsCompleted = true;
                OnEmsQueryFinish?.Invoke(this, new QueryEmsFinishArgs { Count = queryCount });
            }
            OnEmsSearchList?.Invoke(this, page);
        }

        /// <summary>
        /// Rows beginRow to endRow of one book's lines, the book given by its seqNo.
        /// </summary>
        public SearchRawEmsInvtListResult SearchEmsList(UnqueryEnterpriseEmsData option, int beginRow, int endRow)
        {
            return Post<SearchRawEmsInvtListResult>("ems/lines", new { seqNo = option.EmsSeqNo, beginRow = beginRow, endRow = endRow });
        }

        public void StartQueryEms(string seqNo)
        {
            EmsData ems = Post<EmsData>("ems/query", new { seqNo = seqNo });
            if (ems == null)
                return;
            queryCount++;
            OnEmsQueryData?.Invoke(this, new EmsDataArgs { EmsData = ems });
        }

        /// <summary>
        /// Rows beginRow to endRow of one book's lines, the book given by its work number.
        /// </summary>
        public SearchRawEmsInvtListResult EmsInvtGetRaw32SearchList(string workNo, int beginRow, int endRow)
        {
            return Post<SearchRawEmsInvtListResult>("ems/lines", new { workNo = workNo, beginRow = beginRow, endRow = endRow });
        }
    }
}
