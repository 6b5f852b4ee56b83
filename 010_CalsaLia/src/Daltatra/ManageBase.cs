/*
 * Shared HTTP plumbing for the stock-check managers: subclasses pass a URL and form fields to the
 * HttpPost/HttpGet helpers, and responses go through HandleWebResponse. That method turns an empty
 * body from the TSSB host into one retry and raises OnWatchLoginOff when the SSO-FLAG header
 * reports a timed-out or invalid login. Otherwise it deserializes the JSON body into T and runs
 * the caller's func. The options given at construction supply the hosts, endpoint paths and cookie
 * for every request.
 */
using CalsaLia.Daltatra.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace CalsaLia.Daltatra
{
    public partial class ManageBase
    {
        protected WebSite _webSite;
        protected DaltatraOptions _options;
        public ManageBase(WebSite webSite, DaltatraOptions options)
        {
            this._webSite = webSite;
            this._options = options;
        }
        internal event WatchLoginOffHandler OnWatchLoginOff;
        protected IDictionary<string, string> GetHttpHeader(string url)
        {
            // The url is ignored; every request gets the same cookie dictionary from the options.
            return _options.Cookie;
        }

        /// <summary>
        /// Returns one fixed Accept value whatever the url.
        /// </summary>
        public string GetSpecialAccept(string url) {
            return "application/json, text/javascript, */*; q=0.01";
        }

        //处理WebResponse
        protected T HandleWebResponse<T>(HttpWebResponse response, Func<T, T> func, Func<bool, T, T> reTryfunc)
        {
            // The whole body is read first because the empty-session check below needs it.
            string result;
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                result = sr.ReadToEnd();
            }
            //可能发送登录状态过期的错误
            if (response.ResponseUri.GetLeftPart(UriPartial.Authority) == _options.TssbHost && string.IsNullOrEmpty(result) && response.ContentLength == 0)
            {
                // An empty body with zero Content-Length from the TSSB host counts as a lost
                // session: func sees default(T), and because ReTry always returns true, reTryfunc
                // is told to retry.
                var funcResult = func(default(T));
                return reTryfunc(ReTry(), funcResult);
            }
            //响应头中带有检测登录的状态变化
            var loginCheckHeader = response.GetResponseHeader("SSO-FLAG");
            if (!string.IsNullOrEmpty(loginCheckHeader))
            {
                if (loginCheckHeader.IndexOf("I AM S.S.O.") >= 0)
                {
                    object errData = null;
                    // Code 91 is used when the flag also says TIME OUT, otherwise 92; after the
                    // event the body is still deserialized and returned.
                    if (loginCheckHeader.IndexOf("TIME OUT") >= 0)
                        errData = new Model.ApiResponseItemResult(false, "91", "登录超时,请重新登录.", null, null);
                    else
                        errData = new Model.ApiResponseItemResult(false, "92", "登录状态失效,请重新登录.", null, null);
                    OnWatchLoginOff(this, new WatchLoginOffEventArgs() { _errData = errData });
                }
            }
            // Normal path: reTryfunc gets false, so no second request is made.
            var funcResult1 = func(JsonConvert.DeserializeObject<T>(result));
            return reTryfunc(false, funcResult1);
        }
        //POST
        protected T HttpPost<T>(string url, Dictionary<string, string> parameters)
        {
            return HttpPost<T>(url, parameters, result => result);
        }
        //POST + Function
        protected T HttpPost<T>(string url, Dictionary<string, string> parameters, Func<T, T> func)
        {
            // The retry re-sends the same url and parameters at most once, because the inner
            // callback returns its result even if that response also asks for a retry.
            return HttpPost<T>(url, parameters, false, func, (isReTry, funcResult) =>
            {
                if (isReTry)
                {
                    funcResult = HttpPost<T>(url, parameters, false, func, (isReTry2, funcResult2) =>
                    {
                        return funcResult2;
                    });
                }
                return funcResult;
            });
        }
        //GET
        protected T HttpGet<T>(string url)
        {
            return HttpGet<T>(url, false);
        }
        //POST + bool
        protected T HttpPost<T>(string url, Dictionary<string, string> parameters, bool isLoginOffReTry)
        {
            return HttpPost<T>(url, parameters, isLoginOffReTry, result => result);
        }

        protected T HttpGet<T>(string url, bool isLoginOffReTry)
        {
            return HttpGet<T>(url, isLoginOffReTry, result => result);
        }

        protected bool ReTry()
        {
            return true;
        }

        public string GetCryptoJS()
        {
            string url = _options.TssbCryptoJsPath;
            string method = "GET";
            var web = (HttpWebRequest)WebRequest.Create(url);
            byte[] bs = Encoding.UTF8.GetBytes("");
            // Sends a GET with an empty body and returns the script text, read as UTF-8 with
            // byte-order-mark detection turned off.
            var request = web.CreateRequestBase(method, url);
            if (bs.Length > 0)
            {
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8, false))
            {
                var result = sr.ReadToEnd();
                return result;
            }
        }
    }
}
