/*
 * Calls the local certificate service by action path and turns its JSON reply into a
 * ClientApiResult. Each public wrapper builds a form-style parameter string and passes it to
 * goApi, which packs it with the path into a ClientApiObj for runApi. runApi picks the transport
 * from the static ApiRunType. A value of 0 sends an HTTP POST through getApi; any other value
 * loads the path in a hidden WebBrowser and waits up to 30 s on the shared Resetobj until
 * browser_DocumentCompleted sets it and leaves the page text. The reply text is deserialized in
 * runApi and again in goApi.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using ValbeRex.API;

namespace DaltatraHelper.Business.ChinaTax
{
    /// <summary>
    /// API 调用类
    /// </summary>
    public class ClientApi
    {
        /// <summary>
        /// Chooses the transport for every call in the process: 0, the default for a static int,
        /// posts over HTTP via getApi, and any other value goes through a hidden WebBrowser.
        /// </summary>
        public static int ApiRunType { get; set; }

        /// <summary>
        /// Shared by all calls: runApi waits on it in browser mode and browser_DocumentCompleted
        /// sets it, and each Set releases one waiting thread before the event resets itself.
        /// </summary>
        private static AutoResetEvent Resetobj = new AutoResetEvent(false);

        /// <summary>
        /// The text of the last page that released Resetobj, read by runApi in browser mode.
        /// </summary>
        private static string pageText;

        /// <summary>
        /// 参数模式调用底层API
        /// </summary>
        /// <param name="_clientObj"></param>
        /// <returns></returns>
        private static String runApi(object _clientObj)
        {

            // The cast comes before the try, so an argument that is not a ClientApiObj throws out
            // of runApi instead of being caught.
            ClientApiObj clientObj = (ClientApiObj)_clientObj;
            String apiJsonStr = "";
            ClientApiResult apiResult = new ClientApiResult();
            try
            {
                if (ApiRunType == 0)
                {
                    // getApi puts the raw response body in Message.
                    HttpResult httpRet = getApi(clientObj);
                    // 如果存在强制关闭行为
                    if (httpRet.Message.Contains("强制关闭"))
                    {
                        //防止现有的Winhttp并发会话导致服务端二次等待，直接提示成功
                        apiJsonStr = "{\"code\":0,\"msg\":\"success\"}";
                        apiResult = new ClientApiResult();
                        apiResult.code = 1;
                        return apiJsonStr;
                    }
                    else
                        apiJsonStr = httpRet.Message;
                }
                else
                {
                    // 初始化浏览器
                    WebBrowser webBrowser = new WebBrowser();
                    webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
                    webBrowser.AllowNavigation = true;
                    //浏览器才设置path跳转
                    Uri uri = new Uri(MSWord.BaseURI_);
                    // For example, a base URI whose LocalPath is /svc and the action /getVersion
                    // give the path /svc/getVersion, requested on localhost at MSWord.fPort.
                    string newpath = uri.LocalPath + clientObj.ActionName;
                    String localUrl = "http://localhost:" + MSWord.fPort + newpath;
                    if (clientObj.ParString != null)
                    {
                        // The parameter string goes on the navigation URL as its query and is
                        // cleared from clientObj.
                        localUrl += "?" + clientObj.ParString;
                        clientObj.ParString = null;
                    }
                    webBrowser.Url = new Uri(localUrl);
                    webBrowser.ScriptErrorsSuppressed = true;
                    // Waits up to 30 s for browser_DocumentCompleted to set Resetobj, then takes
                    // the page text it left as the reply.
                    if (!Resetobj.WaitOne(30 * 1000))
                        throw new Exception("浏览器服务响应超时！");
                    apiJsonStr = pageText;
                }
                // Text that does not deserialize into ClientApiResult goes to the catch, and on
                // success the original text is returned, not the parsed object.
                apiResult = new JavaScriptSerializer().Deserialize(apiJsonStr, apiResult.GetType()) as ClientApiResult;
            }
            catch (Exception ex)
            {
                // On any failure the exception message is returned inside a JSON result whose
                // code is not the success code 0.
                apiResult.code = -1;
                apiResult.msg = ex.Message;
                return new JavaScriptSerializer().Serialize(apiResult);
            }
            return apiJsonStr;
        }

        /// <summary>
        ///  浏览器加载完成，唤醒runApi线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void browser_DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser webBrowser = sender as WebBrowser;
            if (webBrowser != null)
            {
                // Only a fully loaded page whose text starts with { releases the waiting runApi, a
                // complete page with other text leaves it to time out, and the browser is disposed
                // whether or not the page is complete.
                if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
                {
                    if (webBrowser.DocumentText.StartsWith("{"))
                    {
                        pageText = webBrowser.DocumentText;
                        Resetobj.Set();
                    }
                    webBrowser.Dispose();   // 释放浏览器
                }
                else
                    webBrowser.Dispose();   // 释放浏览器
            }
        }

        /// <summary>
        /// http调用底层API
        /// </summary>
        /// <param name="url"></param>
        /// <param name="par"></param>
        /// <returns></returns>
        private static ClientApiResult goApi(object url, object par)
        {
            // Convert.ToString turns a null par into an empty string, so getVersionApi posts an
            // empty body.
            ClientApiObj clientObj = new ClientApiObj();
            clientObj.ActionName = Convert.ToString(url);
            clientObj.ParString = Convert.ToString(par);
            // The text from runApi is deserialized again into the object the public wrappers
            // return.
            return new JavaScriptSerializer().Deserialize(runApi(clientObj),
                                typeof(ClientApiResult)) as ClientApiResult;
        }


        /// <summary>
        /// http接口调用
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static HttpResult getApi(object item)
        {

            ClientApiObj _item = (ClientApiObj)item;
            string ActionUrl = _item.ActionName;
            string ParameterData = _item.ParString;
            // Unlike browser mode, the full base URI is joined with the action, for example base
            // plus /verifyPin.
            string urlPath = MSWord.BaseURI_ + ActionUrl;
            HttpResult result = new HttpResult();
            HttpWebResponse response = null;
            StreamReader sr = null;
            try
            {
                // Both ServicePointManager settings apply to the whole process and affect every
                // later request, not just this one.
                ServicePointManager.DefaultConnectionLimit = 50;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlPath);
                request.KeepAlive = true;//保持长连接
                request.Method = "POST";
                // 300 × 1000 ms gives a five-minute timeout for GetRequestStream and GetResponse.
                request.Timeout = 300 * 1000;
                // With buffering off the body length must be known before writing, which is why
                // ContentLength is set from the encoded bytes first.
                request.AllowWriteStreamBuffering = false; // 对发送的数据不使用缓存
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; //Instead of SecurityProtocolType.Tls
                request.ContentType = "application/x-www-form-urlencoded";
                // ContentLength is a byte count, and UTF-8 takes several bytes for each non-ASCII
                // character, so the string length would not match.
                var data = Encoding.UTF8.GetBytes(ParameterData);
                request.ContentLength = data.Length;
                using (System.IO.Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (response = (HttpWebResponse)request.GetResponse())
                {

                    sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    result.Message = sr.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // On any error the exception goes to runApi, which reports its message.
                throw;
            }
            finally
            {
                if (response != null)
                    response.Close();
            }

            return result;
        }

        #region api扩展统一接口
        /// <summary>
        /// 取得版本号
        /// </summary>
        /// <returns></returns>
        public static ClientApiResult getVersionApi()
        {
            return goApi("/getVersion", null);
        }

        /// <summary>
        /// 校验密码
        /// </summary>
        /// <param name="certPass"></param>
        /// <param name="dwProvType"></param>
        /// <returns></returns>
        public static ClientApiResult verifyPinApi(String certPass, int dwProvType)
        {
            // Values are joined as form-encoded pairs, so certPass abc and dwProvType 2 give
            // certPass=abc&dwProvType=2.
            return goApi("/verifyPin", "certPass=" + WebUtility.UrlEncode(certPass) + "&dwProvType=" + dwProvType);
        }

        /// <summary>
        /// 握手请求
        /// </summary>
        /// <param name="dwProvType"></param>
        /// <returns></returns>
        public static ClientApiResult clientHelloApi(int dwProvType)
        {
            return goApi("/getClientHello", "dwProvType=" + dwProvType);
        }

        /// <summary>
        /// 客户端握手
        /// </summary>
        /// <param name="serverPacket"></param>
        /// <param name="certPass"></param>
        /// <param name="dwProvType"></param>
        /// <returns></returns>
        public static ClientApiResult clientAuthApi(String serverPacket, string certPass, int dwProvType)
        {
            // serverPacket and certPass are form-encoded, so characters such as & or = inside
            // them stay within their pairs.
            return goApi("/getClientAuth", "serverPacket=" + WebUtility.UrlEncode(serverPacket) + "&certPass=" + WebUtility.UrlEncode(certPass) + "&dwProvType=" + dwProvType);
        }

        /// <summary>
        /// 获取证书信息
        /// </summary>
        /// <param name="certInfoNo"></param>
        /// <returns></returns>
        public static ClientApiResult readCertInfoApi(string certInfoNo)
        {
            return goApi("/readCertInfo", "certInfoNo=" + certInfoNo);
        }

        /// <summary>
        /// 获取抵扣证书信息
        /// </summary>
        /// <returns></returns>
        public static ClientApiResult jianceReadCertInfoApi()
        {
            // Sends an empty body, like getVersionApi.
            return goApi("/jianceReadCertInfo", "");
        }
        #endregion Api扩展统一接口
    }
}
