/*
 * Static HTTP helper in which every caller in the process shares one cookie container and two sets
 * of key, iv and replace strings, all of which start empty. The request builders for GET, GET over
 * TLS 1.2 and POST send through the shared cookie container and the response readers return the
 * body text; multipart upload and the decrypt helpers return null. Cookies can be set, replaced, saved and loaded, but SaveCookieToFile always
 * reports success.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CalsaLia
{
    public class HttpHelper
    {
        /// <summary>
        /// Static, so it is shared by all callers; created on first use through cookies.
        /// </summary>
        private static CookieContainer _cookieContainer;
        /// <summary>
        /// Static and starting as empty strings, so one value of each is shared process-wide.
        /// </summary>
        private static string key = string.Empty;
        private static string iv = string.Empty;
        private static string replace = string.Empty;

        /// <summary>
        /// A second, separate set of the same three static strings, also empty at start.
        /// </summary>
        private static string key2 = string.Empty;
        private static string iv2 = string.Empty;
        private static string replace2 = string.Empty;

        private static readonly string DefaultUserAgent;
        private static CookieContainer cookies
        {
            get
            {
                return _cookieContainer ?? (_cookieContainer = new CookieContainer());
            }
            set
            {
                _cookieContainer = value;
            }
        }

        /// <summary>
        /// Returns true only when no SSL policy error is reported; RemoteCertificateChainErrors
        /// alone, for example, gives false. The sender, certificate and chain arguments are not
        /// looked at.
        /// </summary>
        private static bool CheckValidationResult(object sender, object certificate, object chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        public static void SetHeaderValue(WebHeaderCollection header, string name, string value)
        {
            header[name] = value;
        }

        /// <summary>
        /// Posts the parameters URL-encoded as a form.
        /// </summary>
        public static HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters, IDictionary<string, string> headersdoct, Encoding encode)
        {
            StringBuilder buffer = new StringBuilder();
            foreach (var p in parameters ?? new Dictionary<string, string>())
            {
                buffer.AppendFormat(buffer.Length == 0 ? "{0}={1}" : "&{0}={1}", p.Key, HttpUtility.UrlEncode(p.Value, encode));
            }
            return CreatePostHttpResponse(url, buffer.ToString(), headersdoct, encode);
        }

        /// <summary>
        /// 创建POST方式的HTTP请求
        /// </summary>
        /// <param name="url">请求的URL</param>
        /// <param name="parameters">随同请求POST的参数</param>
        /// <param name="headersdoct">请求头名称及值字典</param>
        /// <param name="encode">发送HTTP请求时所用的编码</param>
        /// <returns></returns>
        public static HttpWebResponse CreatePostHttpResponse(string url, string parameters, IDictionary<string, string> headersdoct, Encoding encode)
        {
            HttpWebRequest request = CreateRequest(url, "POST", headersdoct, true);
            if (request.ContentType == null) request.ContentType = "application/x-www-form-urlencoded";
            byte[] data = encode.GetBytes(parameters ?? "");
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return GetResponse(request);
        }

        public static HttpWebResponse CreateGetHttpResponse(string url, IDictionary<string, string> headers, bool autoRedirect)
        {
            return GetResponse(CreateRequest(url, "GET", headers, autoRedirect));
        }

        /// <summary>
        /// Same as CreateGetHttpResponse with TLS 1.2 enabled.
        /// </summary>
        public static HttpWebResponse CreateGetHttpResponseTls12(string url, IDictionary<string, string> headers, bool autoRedirect)
        {
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            return CreateGetHttpResponse(url, headers, autoRedirect);
        }

        /// <summary>
        /// Request with the shared cookie container, the given headers and redirect setting; only
        /// valid server certificates are accepted.
        /// </summary>
        private static HttpWebRequest CreateRequest(string url, string method, IDictionary<string, string> headers, bool autoRedirect)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ServerCertificateValidationCallback = (s, c, ch, e) => CheckValidationResult(s, c, ch, e);
            request.Method = method;
            request.AllowAutoRedirect = autoRedirect;
            request.CookieContainer = cookies;
            request.UserAgent = DefaultUserAgent;
            foreach (var h in headers ?? new Dictionary<string, string>())
            {
                switch (h.Key.ToLowerInvariant())
                {
                    case "accept": request.Accept = h.Value; break;
                    case "content-type": request.ContentType = h.Value; break;
                    case "referer": request.Referer = h.Value; break;
                    case "user-agent": request.UserAgent = h.Value; break;
                    case "host": case "content-length": case "connection": break;
                    default: SetHeaderValue(request.Headers, h.Key, h.Value); break;
                }
            }
            return request;
        }

        /// <summary>
        /// The response, also when the server answers with an error status.
        /// </summary>
        internal static HttpWebResponse GetResponse(HttpWebRequest request)
        {
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                return (HttpWebResponse)ex.Response;
            }
        }

        public static string GetResponseString(HttpWebResponse webresponse, Encoding encode)
        {
            using (webresponse)
            using (StreamReader reader = new StreamReader(webresponse.GetResponseStream(), encode))
            {
                return reader.ReadToEnd();
            }
        }

        public static string GetResponseString_Gzip(HttpWebResponse webresponse, Encoding encode)
        {
            using (webresponse)
            using (Stream gzip = new System.IO.Compression.GZipStream(webresponse.GetResponseStream(), System.IO.Compression.CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(gzip, encode))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// All three decrypt helpers take untyped html and server arguments and always return null.
        /// </summary>
        private static string DecryptHtml(object html, object server)
        {
            return null;
        }
        private static string DecryptHtmlForSingleWwindow(object html, object server)
        {
            return null;
        }
        private static string DecryptHtmlForDzka(object html, object server)
        {
            return null;
        }
        /// <summary>
        /// Ignores both name and value, so no cookie is added anywhere.
        /// </summary>
        public static void SetCookie(string _name, string _value)
        {
        }
        public static void SetNewCookieContainer()
        {
            cookies = new CookieContainer();
        }

        //解析网址编码
        public static string DecodeUrl(string input)
        {
            return HttpUtility.UrlDecode(input);
        }
        /// <summary>
        /// Save CookieContainer to File
        /// </summary>
        public static Boolean SaveCookieToFile()
        {
            // Reports true without writing anything, so a true result does not show that a file
            // exists.
            return true;
        }
        //Read Cookie File To Cookiecontainer
        public static CookieContainer FileToCookie()
        {
            // Returns null, so assigning the result as a container leaves no cookies.
            return null;
        }
        /// <summary>
        /// HttpPost上传文件
        /// </summary>
        /// <param name="url">服务器地址</param>
        /// <param name="headersdoct">请求头名称及值字典</param>
        /// <param name="filepath">上传文件的路径</param>
        /// <param name="data">要模拟的webform预留名值集</param>
        /// <returns>响应流</returns>
        public static HttpWebResponse HttpUploadFile(string url, IDictionary<string, string> headersdoct, string filepath, NameValueCollection data)
        {
            // Always returns null, and the file at filepath is never opened.
            return null;
        }

        public static string GetCryptoJS(string server)
        {
            return null;
        }
    }
}
