/*
 * The portal session part of WebSite: one cookie container per instance and the request calls the
 * helpers make through it (EmsInvtHelper: Request_ajax, Request_iframe, WebRequest, Request_Sync;
 * EmlHelper: UriOAuth2 with HttpExtends). Headers come as "Name:value" lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace CalsaLia
{
    public partial class WebSite
    {
        /// <summary>
        /// Its names are sent as the HTTP verb through ToString in Send.
        /// </summary>
        public enum Method { GET, POST }

        /// <summary>
        /// Every request of this instance uses this container. Cookies a reply sets, such as a
        /// login session, go out with later calls, and Request_Sync can add more.
        /// </summary>
        private readonly CookieContainer _cookies = new CookieContainer();

        /// <summary>
        /// 实例名（CreateInstance 给出）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 电子发票服务地址（EmlHelper 在其上拼接路径）
        /// </summary>
        public Uri UriOAuth2 { get; set; }

        /// <summary>
        /// 特殊货主编号，第一个用作 ownerNo
        /// </summary>
        public List<string> SpecialOwnerNo { get; set; } = new List<string>();

        public static WebSite CreateInstance(string name)
        {
            return new WebSite() { Name = name };
        }

        public string GetCookie()
        {
            // Empty when BaseUrl_BSHZQD is unset; otherwise, the Cookie header value the container
            // would send to that address.
            return string.IsNullOrEmpty(BaseUrl_BSHZQD) ? "" : _cookies.GetCookieHeader(new Uri(BaseUrl_BSHZQD));
        }

        public HttpResponse Request_iframe(string path, string referer)
        {
            // The path is appended to BaseUrl_BSHZQD with no separator, so it needs its own
            // leading slash.
            return Send(Method.GET, BaseUrl_BSHZQD + path, ParseHeaders(null), null, null, referer, null);
        }

        public HttpResponse WebRequest(Method method, string url, string headers, string body, string contentType)
        {
            return Send(method, url, ParseHeaders(headers), body, contentType, null, null);
        }

        public HttpResponse Request_ajax(Method method, string url, string headers, string body, string contentType, string referer, string tag)
        {
            var _headers = ParseHeaders(headers);
            // Set after parsing, so it replaces any X-Requested-With given in headers.
            _headers["X-Requested-With"] = "XMLHttpRequest";
            return Send(method, url, _headers, body, contentType, referer, null);
        }

        public HttpResponse Request_Sync(string url, Method method, string body, IDictionary<string, string> headers, string contentType, string cookie, string referer, Encoding encoding)
        {
            return Send(method, url, headers ?? new Dictionary<string, string>(), body, contentType, referer, cookie);
        }

        private static IDictionary<string, string> ParseHeaders(string headers)
        {
            var _dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var line in (headers ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = line.IndexOf(':');
                if (i > 0) _dict[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            return _dict;
        }

        private HttpResponse Send(Method method, string url, IDictionary<string, string> headers, string body, string contentType, string referer, string cookie)
        {
            var request = (HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = method.ToString();
            request.CookieContainer = _cookies;
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // A browser-style cookie string is turned into the comma list SetCookies takes, e.g.
            // "a=1; b=2" gives "a=1,b=2". It is stored for this URL before sending.
            if (!string.IsNullOrEmpty(cookie)) _cookies.SetCookies(request.RequestUri, cookie.Replace("; ", ","));
            foreach (var h in headers)
            {
                // Keys are compared in lower case, so a map with any casing works. Restricted
                // headers go through their properties. Host, Content-Length, Connection and
                // Accept-Encoding are left to HttpWebRequest, which sets them itself.
                switch (h.Key.ToLowerInvariant())
                {
                    case "accept": request.Accept = h.Value; break;
                    case "content-type": request.ContentType = h.Value; break;
                    case "referer": request.Referer = h.Value; break;
                    case "user-agent": request.UserAgent = h.Value; break;
                    case "host": case "content-length": case "connection": case "accept-encoding": break;
                    default: request.Headers[h.Key] = h.Value; break;
                }
            }
            // Applied after the header loop, so explicit referer and contentType arguments win
            // over header values.
            if (!string.IsNullOrEmpty(referer)) request.Referer = referer;
            if (!string.IsNullOrEmpty(contentType)) request.ContentType = contentType;
            if (method == Method.POST)
            {
                // A POST always sends a body; null becomes an empty one with Content-Length 0.
                byte[] data = Encoding.UTF8.GetBytes(body ?? "");
                request.ContentLength = data.Length;
                using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            {
                // The body is copied out before the response is disposed, then rewound so
                // StreamData reads from the start. Html is always decoded as UTF-8, whatever
                // charset the reply names.
                var stream = new MemoryStream();
                response.GetResponseStream().CopyTo(stream);
                stream.Position = 0;
                return new HttpResponse() { Code = response.StatusCode, Html = Encoding.UTF8.GetString(stream.ToArray()), StreamData = stream };
            }
        }
    }
}
