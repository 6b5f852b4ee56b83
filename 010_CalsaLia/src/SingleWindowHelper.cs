/*
 * The single-window client the declaration screens hold: it keeps the site and login data, fetches
 * a declaration's receipts by its unified number (GetBgdJg) and passes log lines, login results
 * and client-control requests on as (sender, args) events. The declaration download (card login,
 * list, detail) is in SingleWindowHelper.Download.cs.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using CalsaLia.SdwsBg;
using Newtonsoft.Json;

namespace CalsaLia
{
    public delegate void LoginCompletedHandler(object sender, LoginCompletedArgs e);

    public partial class SingleWindowHelper
    {
        public event WriteLogHandler OnWriteLog;
        public event LoginCompletedHandler OnLoginAfter;
        public event DownLoadClientControl OnDownLoadClientControl;

        /// <summary>
        /// Shared with the download part. Login replaces its BaseUrl with the card-login site,
        /// which the list and detail queries then use.
        /// </summary>
        private WebSite _webSite;
        private LoginPar _loginPar;
        private CardClient _cardClient = new CardClient();

        /// <summary>
        /// Defaults: the portal base from the SingleWindowUrl setting (or its local default) and an
        /// empty LoginPar.
        /// </summary>
        public SingleWindowHelper() : this(new WebSite() { BaseUrl = DownloadBgd.BaseUrl }, new LoginPar())
        {
        }

        public SingleWindowHelper(WebSite webSite, LoginPar loginPar)
        {
            _webSite = webSite;
            _loginPar = loginPar;
            // Each helper owns its card client. The client's log and client-control events are
            // re-raised with this helper as sender, so subscribers attach to the helper, not to
            // the CardClient.
            _cardClient.OnWriteLog += (s, e) => OnWriteLog?.Invoke(this, e);
            _cardClient.OnDownLoadClientControl += (s, e) => OnDownLoadClientControl?.Invoke(this, e);
        }

        public WebSite WebSite { get { return _webSite; } }

        public LoginPar LoginPar { get { return _loginPar; } }

        public CardClient CardClient { get { return _cardClient; } }

        /// <summary>
        /// 报关单回执：按统一编号查询，code 为 "0" 时成功
        /// </summary>
        public BgdRetResult GetBgdJg(string cusCiqNo)
        {
            WriteLog("查询回执:" + cusCiqNo);
            try
            {
                var parameters = new Dictionary<string, string>() { { "cusCiqNo", cusCiqNo } };
                var headers = new Dictionary<string, string>() { { "Accept", "application/json" } };
                // Receipts go to DownloadBgd.DecRetUrl, not to _webSite.BaseUrl, so a login on
                // another site does not move this query.
                var response = HttpHelper.CreatePostHttpResponse(DownloadBgd.DecRetUrl, parameters, headers, Encoding.UTF8);
                int status = (int)response.StatusCode;
                string body = HttpHelper.GetResponseString(response, Encoding.UTF8);
                // A non-200 reply is returned, not thrown: Code holds the status, e.g. "500", and
                // Desc holds the body, with no log line.
                if (status != (int)HttpStatusCode.OK)
                    return new BgdRetResult() { Code = status.ToString(), Desc = body };
                // A body of JSON null yields a result with Code "-1", as does any exception below,
                // so callers only need to test Code.
                var result = JsonConvert.DeserializeObject<BgdRetResult>(body) ?? new BgdRetResult() { Code = "-1", Desc = "回执为空" };
                WriteLog("回执" + cusCiqNo + ":" + result.Code + " " + result.Desc);
                return result;
            }
            catch (Exception ex)
            {
                WriteLog("回执" + cusCiqNo + "查询失败:" + ex.Message, 2);
                return new BgdRetResult() { Code = "-1", Desc = ex.Message };
            }
        }

        /// <summary>
        /// 登录结果（由登录流程调用），转给 OnLoginAfter
        /// </summary>
        public void LoginCompleted(LoginCompletedArgs e)
        {
            OnLoginAfter?.Invoke(this, e);
        }

        /// <summary>
        /// The flag passes through unchanged. The default is 1, and the download code uses 2 and 3
        /// for its failure lines.
        /// </summary>
        public void WriteLog(string msg, int flag = 1)
        {
            OnWriteLog?.Invoke(this, new WriteLogArgs(msg, flag));
        }
    }
}
