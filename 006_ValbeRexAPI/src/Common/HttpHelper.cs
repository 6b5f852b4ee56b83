/*
 * Wraps HttpWebRequest so that one call sends a request built from an HttpItem and hands back an
 * HttpResult instead of throwing. Error statuses are read like successes. Any other failure leaves
 * StatusCode at 0 with the exception message in Html, so callers must check StatusCode before
 * trusting the body.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace ValbeRex.Common
{
    /// <summary>一次 HTTP 请求的参数</summary>
    public class HttpItem
    {
        public string URL { get; set; }
        public string Method { get; set; } = "GET";
        /// <summary>
        /// Both timeouts are in milliseconds: 100 s to get a response and 30 s for each read or
        /// write.
        /// </summary>
        public int Timeout { get; set; } = 100000;
        public int ReadWriteTimeout { get; set; } = 30000;
        /// <summary>为 true 时返回的 Html 转为小写</summary>
        public bool IsToLower { get; set; }
        public string Cookie { get; set; }
        public string UserAgent { get; set; }
        public string Accept { get; set; }
        public string ContentType { get; set; }
        public string Referer { get; set; }
        public string Postdata { get; set; }
        /// <summary>
        /// With any other ResultType only ResultByte is filled, and Html stays null.
        /// </summary>
        public ResultType ResultType { get; set; } = ResultType.String;
    }

    /// <summary>HTTP 请求的结果</summary>
    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string Html { get; set; }
        public byte[] ResultByte { get; set; }
    }

    /// <summary>发送 HTTP 请求并读取返回内容；连接失败时 StatusCode 不为 OK，Html 为错误信息</summary>
    public class HttpHelper
    {
        public HttpResult GetHtml(HttpItem item)
        {
            HttpResult result = new HttpResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
                request.Method = item.Method;
                request.Timeout = item.Timeout;
                request.ReadWriteTimeout = item.ReadWriteTimeout;
                request.UserAgent = item.UserAgent;
                request.Accept = item.Accept;
                request.ContentType = item.ContentType;
                request.Referer = item.Referer;
                // The Cookie header is set only when there is text, so an empty Cookie sends none.
                if (!string.IsNullOrEmpty(item.Cookie))
                    request.Headers[HttpRequestHeader.Cookie] = item.Cookie;
                // Only POST writes a body: Postdata as UTF-8, with null treated as empty and
                // ContentLength set before the stream opens. A null Method throws here and ends in
                // the outer catch.
                if (item.Method.ToUpper() == "POST")
                {
                    byte[] data = Encoding.UTF8.GetBytes(item.Postdata ?? "");
                    request.ContentLength = data.Length;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(data, 0, data.Length);
                }
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    response = (HttpWebResponse)ex.Response;
                }
                using (response)
                using (MemoryStream ms = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(ms);
                    result.StatusCode = response.StatusCode;
                    result.StatusDescription = response.StatusDescription;
                    result.ResultByte = ms.ToArray();
                    if (item.ResultType == ResultType.String)
                    {
                        // Bytes are always decoded as UTF-8, whatever charset the server declares.
                        result.Html = Encoding.UTF8.GetString(result.ResultByte);
                        if (item.IsToLower)
                            result.Html = result.Html.ToLower();
                    }
                }
            }
            catch (Exception ex)
            {
                // 0 is not an HttpStatusCode member, so it marks a failure with no HTTP reply at
                // all, such as a timeout or refused connection; ResultByte stays null.
                result.StatusCode = 0;
                result.Html = ex.Message;
            }
            return result;
        }
    }
}
