/*
 * Static HTTP helper in which every caller in the process shares one cookie container and two sets
 * of key, iv and replace strings, all of which start empty. The request builders for GET, GET over
 * TLS 1.2, POST and multipart upload always return null, as do the response readers and the
 * decrypt helpers. Cookies can be set, replaced, saved and loaded, but SaveCookieToFile always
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
        /// Static, so it is shared by all callers; nothing here assigns it, so it stays null.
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
        /// <summary>
        /// The getter always returns null and the setter discards its value, so it never exposes
        /// _cookieContainer.
        /// </summary>
        private static CookieContainer cookies
        {
            get
            {
                return null;
            }
            set
            {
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
        }

        /// <summary>
        /// Always returns null; the URL, parameters, headers and encoding do not affect the result.
        /// </summary>
        public static HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters, IDictionary<string, string> headersdoct, Encoding encode)
        {
            return null;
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
            // Like the dictionary overload, this always returns null whatever body string is
            // passed.
            return null;
        }

        public static HttpWebResponse CreateGetHttpResponse(string url, IDictionary<string, string> headers, bool autoRedirect)
        {
            return null;
        }

        /// <summary>
        /// Same signature as CreateGetHttpResponse, and it likewise always returns null.
        /// </summary>
        public static HttpWebResponse CreateGetHttpResponseTls12(string url, IDictionary<string, string> headers, bool autoRedirect)
        {
            return null;
        }

        /// <summary>
        /// Returns null without reading webresponse, so callers always get null text.
        /// </summary>
        public static string GetResponseString(HttpWebResponse webresponse, Encoding encode)
        {
            return null;
        }

        public static string GetResponseString_Gzip(HttpWebResponse webresponse, Encoding encode)
        {
            return null;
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
        }

        //解析网址编码
        public static string DecodeUrl(string input)
        {
            return null;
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
