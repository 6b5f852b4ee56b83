/*
 * Logs in to an online invoice portal over HTTPS, reads downloaded invoice files and passes
 * invoices to the business layer, reporting progress through the Output event. Login starts in
 * firstLogin, which pulls the clientAuthCode and serverRandom fragments from the reply and hands
 * them to secondLogin. On code 0000, secondLogin calls querymm, runs encrypt.js and the publickey
 * script in a JScript engine to get publickeymi, and posts it to the check endpoint. Every portal
 * call goes through CreatePostHttpResponse or CreateGetHttpResponse and then GetResponseString,
 * and they share the token, serverPacket, publickey, callback and serverRandom fields; token is
 * the URL prefix for all endpoints, so it must be set before any request. ImportXML, ReadExcel and
 * InsertFp handle downloaded XML ledgers, spreadsheets and database inserts on their own.
 */
using DaltatraHelper.Business.ChinaTax;
using DaltatraHelper.Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace BgdDown
{
    /// <summary>
    /// Keeps one portal session in its fields, so a single instance must not run two logins or
    /// downloads at the same time.
    /// </summary>
    public class FpHelper
    {
        /// <summary>
        /// Sent as the clientHello header by secondLogin, requestMainPage_querymm,
        /// requestMainPage_qrgycx and getmainhtmlpath, and placed in every Referer URL that the
        /// request builders fake.
        /// </summary>
        private string serverPacket;
        private string serverRandom;
        /// <summary>
        /// Used as the base URL: each endpoint path is appended straight to it, so it must end with
        /// a slash. querymm also sends it as a "token" header.
        /// </summary>
        private string token;
        private string nsrmc;
        private string dqrq;
        private string ymbb;
        private string ts;
        private string page;
        /// <summary>
        /// Posted as a form value by querymm and the batch download. secondLogin also runs it as
        /// JScript before calling getmi, so it must hold script text that the engine can execute.
        /// </summary>
        private string publickey;
        /// <summary>
        /// DownLoadFp stops with an error message while this is null, and querymm posts it as the
        /// "callback" form field.
        /// </summary>
        private string callback;
        /// <summary>
        /// Path of the saved main page that getymbb reads. When it equals "gycx_main.html",
        /// DownLoadFp refuses batch period requests.
        /// </summary>
        private string main_html_name;
        /// <summary>
        /// Filled only by GetMainHtmlList, which creates the list on first use.
        /// </summary>
        private List<string> mainhtmlList;
        /// <summary>
        /// Built by the first SetCookie call and set back to null by quit, so the next SetCookie
        /// call after quit builds a fresh set.
        /// </summary>
        private CookieCollection cookies;
        /// <summary>
        /// Tax periods computed by DownLoadFp from a year-month range; quit replaces it with an
        /// empty list.
        /// </summary>
        private List<string> ssqlist;
        private AutoResetEvent Resetobj;

        /// <summary>
        /// DownLoadFp invokes this directly without a null check, so a handler must be attached
        /// before DownLoadFp gets past its checks.
        /// </summary>
        public event FpDownCompletedHandler FpDownLoadAfter; //发票下载后事件

        #region 01-1 下载方法

        /// <summary>
        /// 下载发票
        /// </summary>
        public void DownLoadFp(int beginym, int endym)
        {
            // Batch downloads by period are refused when the session was opened through the gycx
            // main page.
            if (main_html_name == "gycx_main.html")
            {
                outputInfo("金税2不接收大批量发票下载时间段的请求！");
                return;
            }

            if (ssqlist == null) ssqlist = new List<string>();

            outputInfo("计算下载周期：");

            // Replaces any earlier list with the periods between the two year-month integers, then
            // echoes each one so the user can see the range that will be requested.
            ssqlist = ComTools.GetSsqList(beginym, endym);
            for (int i = 0; i < ssqlist.Count; i++)
            {
                outputInfo(ssqlist[i] + " ");
            }

            // A null callback means the main page values were never read, so nothing is signalled
            // to the caller.
            if (callback == null)
            {
                outputInfo("取得Main页面信息失败！");
                return;
            }

            // RetValue "0" tells the subscriber that the period list was built and the download
            // step may continue.
            this.FpDownLoadAfter(this, new FpDownEventArgs() { RetValue = "0" });
        }

        #endregion

        #region 01-2 调用主页

        /// <summary>
        /// 调用主页
        /// </summary>
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }
        #endregion

        #region 01-3 获取main页面参数值
        /// <summary>
        /// 获取main页面参数值
        /// </summary>
        public string getymbb()
        {
            // Reads the saved main page as UTF-8 and takes the value attribute that follows
            // "_ymbb"; getRegStr returns an empty string when the page has no such input.
            byte[] filecontent = File.ReadAllBytes(main_html_name);
            return getRegStr(Encoding.UTF8.GetString(filecontent), "_ymbb\" value=\"(?<txt>[^\"]+)");
        }

        #endregion

        #region 02-1、第一次登陆认证
        /// <summary>
        /// 第一次登陆认证
        /// </summary>
        private bool firstLogin(string clientHello, int _runcount)
        {
            try
            {
                // Passing an empty, non-null dictionary makes CreatePostHttpResponse use the form
                // content type but write no body.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                // The rand header is six random digits, then DateTime.Now formatted as "yymmdd",
                // then the fixed text "167"; the same pattern is used by every portal call in this
                // class.
                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "rand", GenerateRandomCode(6)+DateTime.Now.ToString("yymmdd")+"167" },
                    { "clientHello", clientHello }
                };

                HttpWebResponse webResponse = CreatePostHttpResponse(token + "ssfw/zzfpcy/qrcx/sskcx/ckfptjd", parameters, headers);
                string _strResult = GetResponseString(webResponse, Encoding.UTF8);
                // On the portal's 503 page it waits one second and returns what a call of itself,
                // with the count increased by one, returns. Starting at 0, retries run with counts
                // 1 to 5, and at count 5 the reply is parsed whatever it contains. The condition
                // uses the non-short-circuit '&', so both sides are always evaluated.
                if (_strResult.IndexOf("<title>503 Service Unavaliable</title>") > -1 & _runcount < 5)
                {
                    _runcount = _runcount + 1;
                    System.Threading.Thread.Sleep(1000);
                    return firstLogin(clientHello, _runcount);
                }
                else
                {
                    // The reply is split on the right single quotation mark character. For each
                    // key, the last fragment that contains the key name wins, and that fragment
                    // still carries its "name=" prefix and quotes, which secondLogin removes.
                    string[] _msgarr = _strResult.Split(new Char[] { '’' });
                    string clientAuthCode = "", serverRandom = "";
                    foreach (string item in _msgarr)
                    {
                        if (item.IndexOf("clientAuthCode") > -1)
                        {
                            clientAuthCode = item;
                        }
                        if (item.IndexOf("serverRandom") > -1)
                        {
                            serverRandom = item;
                        }
                    }

                    // The taxpayer id passed on is empty, so querymm later posts an empty nsrsbh.
                    return secondLogin(clientAuthCode, serverRandom, "", _runcount);
                }
            }
            catch (WebException ex)
            {
                // 获取相应内容
                this.outputInfo(ex.Message);
                // ex.Response is null for connection-level failures; GetResponseString then
                // returns an empty string and does not throw.
                string logmsg = this.GetResponseString(ex.Response as HttpWebResponse, Encoding.Default);

                return false;
            }
        }

        #endregion

        #region 02-2 第二次登陆认证
        /// <summary>
        /// 第二次登陆认证
        /// </summary>
        private bool secondLogin(string _clientAuthCode, string _serverRandom, string _nsrsbh, int _runcount)
        {
            try
            {
                // Removes the "name=" prefix, double quotes and slashes left by the fragment
                // parsing in firstLogin; serverRandom may also end with a '>' from the markup, so
                // that is removed too.
                Dictionary<string, string> parameters = new Dictionary<string, string>()
                {
                    { "clientAuthCode", _clientAuthCode.Replace("clientAuthCode=","").Replace("\"","").Replace("/","") },
                    { "serverRandom", _serverRandom.Replace("serverRandom=","").Replace("\"","").Replace("/","").Replace(">","") }
                };
                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "rand", GenerateRandomCode(6)+DateTime.Now.ToString("yymmdd")+"167" },
                    { "clientHello", serverPacket }
                };

                HttpWebResponse webResponse = CreatePostHttpResponse(token + "ssfw/zzfpcy/qrcx/msfwfpcyml/secondLogin", parameters, headers);
                string _strResult = GetResponseString(webResponse, Encoding.UTF8);
                if (_strResult.IndexOf("<title>503 Service Unavaliable</title>") > -1 & _runcount < 5)
                {
                    _runcount = _runcount + 1;
                    System.Threading.Thread.Sleep(1000);
                    return secondLogin(_clientAuthCode, _serverRandom, _nsrsbh, _runcount);
                }
                else
                {
                    // The reply is split on double quotes and values are read by fixed position.
                    // For a reply that starts {"errcode":"0000","errmsg":"ok", element 3 is "0000"
                    // and element 7 is "ok". A reply with fewer elements throws
                    // IndexOutOfRangeException, which the WebException handler below does not
                    // catch.
                    string[] _strResultarr = _strResult.Split(new Char[] { '"' });

                    string errcode = _strResultarr[3];
                    string errmsg = _strResultarr[7];

                    // Only codes 9999 and 0000 are handled; any other code falls through to the
                    // final return false.
                    switch (errcode)
                    {
                        case "9999":
                            {
                                outputInfo(errmsg);
                                return false;
                            }
                        case "0000":
                            {
                                // The verification request must succeed before the key exchange;
                                // if it fails, the login fails.
                                if (!querymm(_nsrsbh, "qrgycx"))
                                    return false;

                                // Passed to the script engine as the global "form", so the scripts
                                // can read serverRandom from it.
                                Dictionary<string, string> body = new Dictionary<string, string>()
                                {
                                    { "serverRandom", _strResultarr[9] }
                                };
                                string publickeymi = "";

                                // encrypt.js is read from the current working directory, so the
                                // process must start where that file lives, or File.ReadAllBytes
                                // throws.
                                byte[] filecontent = File.ReadAllBytes("encrypt.js");
                                using (ScriptEngine engine = new ScriptEngine("JScript"))
                                {
                                    // 导入JScript的旧的标准库
                                    engine.ImportLibrary(new EngineImportLibrary(EngineImportLibrary.JScriptLegacy));

                                    // Binds the global "request" to null so that scripts which
                                    // refer to it find a defined name.
                                    engine.AddObject("request", null);

                                    // 执行JS代码
                                    engine.Execute(Encoding.UTF8.GetString(filecontent));

                                    // 调用已定义的函数
                                    object res = engine.Invoke("ss");

                                    engine.AddObject("obj", null);

                                    // "obj" and "form" are added after encrypt.js has run, so only
                                    // the publickey script and later calls can see them.
                                    engine.AddObject("form", body);

                                    // 执行JS代码
                                    engine.Execute(publickey);

                                    // getmi receives element 5 of the reply and the UTF-8 text of
                                    // the Base64-decoded element 9. A non-Base64 element 9 throws
                                    // FormatException, and a null result from getmi throws on
                                    // ToString.
                                    publickeymi = engine.Invoke("getmi", _strResultarr[5], Encoding.UTF8.GetString(Convert.FromBase64String(_strResultarr[9]))).ToString();
                                }
                                // The check request reuses positions 1 and 3 of the earlier reply
                                // as its rand and clientHello headers. Content-Type is a
                                // restricted header, so CreatePostHttpResponse sets it through
                                // SetHeaderValue instead of Headers.Add.
                                headers = new Dictionary<string, string>()
                                {
                                    { "rand", _strResultarr[1] },
                                    { "clientHello", _strResultarr[3] },
                                    { "Content-Type", "application/x-www-form-urlencoded" }
                                };

                                // The login counts as successful once this post returns without a
                                // WebException.
                                webResponse = CreatePostHttpResponse(token + "ssfw/zzfpcy/qrcx/msfwfpcyml/check", new Dictionary<string, string>() { { "publickeymi", publickeymi } }, headers);
                                _strResult = GetResponseString(webResponse, Encoding.UTF8);
                                return true;
                            }
                    }

                }
                return false;
            }
            catch (WebException ex)
            {
                // 获取相应内容
                string logmsg = this.GetResponseString(ex.Response as HttpWebResponse, Encoding.Default);
                this.outputInfo(logmsg);
                return false;
            }
        }

        #endregion

        #region 02-3 查询手机验证码

        /// <summary>
        /// 查询手机验证码
        /// 1、查询手机验证码：查询|勾选签名打印/发票拆分/重置密码|身份验证   skfs=dx
        /// 2、重置密码：修改密码页面|修改密码页面|跳转重置密码子系统   skfs=jsdsc
        /// 3、发票拆分：订单申请|申报数据拆分申请|申报数据拆分申请   skfs=dx
        /// </summary>
        private bool querymm(string _nsrsbh, string _funType, string _yfsj = "")
        {
            try
            {
                // serverRandom here is the class field, not the value parsed during login.
                Dictionary<string, string> parameters = new Dictionary<string, string>()
                {
                    { "callback", callback },
                    { "FssjBysm", "0"},
                    { "fpSshsyqyBzt", "0"},
                    { "funType", _funType},
                    { "nsrsbh", _nsrsbh},
                    { "publickey", publickey },
                    { "serverRandom", serverRandom }
                };
                // Each function type sends its own cklx value: qrgycx sends df2, device sends jg16
                // and querysb sends an. Any other type sends no cklx.
                if (_funType.Trim() == "qrgycx") parameters["cklx"] = "df2";
                if (_funType.Trim() == "device") parameters["cklx"] = "jg16";
                if (_funType.Trim() == "querysb") parameters["cklx"] = "an";

                // yfsj is sent only when the caller supplies a period; the default empty string
                // leaves it out.
                if (_yfsj != "")
                    parameters.Add("yfsj", _yfsj);
                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "rand", GenerateRandomCode(6)+DateTime.Now.ToString("yymmdd")+"167" },
                    { "token", token }
                };
                HttpWebResponse webResponse = CreatePostHttpResponse(token + "ssfw/zzfpcy/qrcx/msfwfpcyml/querymm", parameters, headers);
                string _strResult = GetResponseString(webResponse, Encoding.UTF8);
                // Removes the first and last characters of the reply, its wrapping delimiters,
                // before decoding. A reply shorter than two characters throws
                // ArgumentOutOfRangeException, which is not a WebException and so is not caught
                // here.
                string _decodedResult = BgdOperate.StringHelper.Decode(_strResult.Substring(1, _strResult.Length - 2));

                // The decoded text is split on commas, and only an errmsg fragment that contains
                // "success" makes the verification succeed.
                string[] _strResultarr = _decodedResult.Split(new Char[] { ',' });
                if (_strResultarr.Length > 2)
                {
                    foreach (string item in _strResultarr)
                    {
                        if (item.IndexOf("errmsg") > -1)
                        {
                            if (item.IndexOf("success") != -1)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (WebException ex)
            {
                // 获取相应内容
                this.outputInfo(ex.Message);
                string logmsg = this.GetResponseString(ex.Response as HttpWebResponse, Encoding.Default);

                return false;
            }
        }
        #endregion

        #region 02-2 退出程序
        /// <summary>
        /// 退出程序
        /// </summary>
        private void quit(string _nsrsbh)
        {
            // An empty taxpayer id leaves the session untouched; otherwise the periods are cleared
            // and the cookies are dropped.
            if (_nsrsbh == "")
            {
                outputInfo("请输入正确信息后再操作！");
                return;
            }
            ssqlist = new List<string>();
            cookies = null;
        }
        #endregion

        #region 03-3-1 调用qrgycx页面参数
        /// <summary>
        /// 调用qrgycx页面
        /// </summary>
        private void requestMainPage_querymm(string _nsrsbh)
        {
            try
            {
                // Posts an empty form to querymm with browser-like headers. Host, Accept and
                // Referer are restricted names, so CreatePostHttpResponse sets them by reflection.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "rand", GenerateRandomCode(6)+DateTime.Now.ToString("yymmdd")+"167" },
                    { "clientHello", serverPacket },
                    { "Accept", "*/*"},
                    { "Host", "dppt.nmsat.gov.cn" },
                    { "Accept-Encoding", "gzip, deflate, br" },
                    { "Referer", "https://dppt.nmsat.gov.cn/bszm-web/upload/02/template/zzszyfpxz-jy/views/function/sskcx/ckfptjd.html?rand=" + GenerateRandomCode(6) + DateTime.Now.ToString("yymmdd") + "167&clientHello=" + serverPacket },
                    { "Accept-Language", "zh-CN,zh;q=0.9" }
                };

                HttpWebResponse webResponse = CreatePostHttpResponse(token + "ssfw/zzfpcy/qrcx/msfwfpcyml/querymm", parameters, headers);
                string _strResult = GetResponseString(webResponse, Encoding.UTF8);
                string _decodedResult = BgdOperate.StringHelper.Decode(_strResult.Substring(1, _strResult.Length - 2));

                string[] _strResultarr = _decodedResult.Split(new Char[] { ',' });

                // Any errmsg fragment that does not contain the "SMS code sent" text is shown to
                // the user with its escaped quotes and key prefix removed, and the method then
                // stops.
                if (_strResultarr.Length > 2)
                {
                    foreach (string item in _strResultarr)
                    {
                        if (item.IndexOf("errmsg") > -1)
                        {
                            if (item.IndexOf("短信验证码已发送") == -1)
                            {
                                outputInfo(item.Replace("\\\"", "").Replace("errmsg\":", ""));
                                return;
                            }
                        }
                    }
                }

                return;
            }
            catch (WebException ex)
            {
                // 获取相应内容
                this.outputInfo(ex.Message);
                string logmsg = this.GetResponseString(ex.Response as HttpWebResponse, Encoding.Default);

                return;
            }
        }
        #endregion

        #region 03-3-1 调用qrgycx页面参数
        /// <summary>
        /// 调用qrgycx页面
        /// </summary>
        private void requestMainPage_qrgycx(string _nsrsbh)
        {
            try
            {
                // Sends the same request as requestMainPage_querymm, with the same headers and the
                // same reply handling.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "rand", GenerateRandomCode(6)+DateTime.Now.ToString("yymmdd")+"167" },
                    { "clientHello", serverPacket },
                    { "Accept", "*/*"},
                    { "Host", "dppt.nmsat.gov.cn" },
                    { "Accept-Encoding", "gzip, deflate, br" },
                    { "Referer", "https://dppt.nmsat.gov.cn/bszm-web/upload/02/template/zzszyfpxz-jy/views/function/sskcx/ckfptjd.html?rand=" + GenerateRandomCode(6) + DateTime.Now.ToString("yymmdd") + "167&clientHello=" + serverPacket },
                    { "Accept-Language", "zh-CN,zh;q=0.9" }
                };

                HttpWebResponse webResponse = CreatePostHttpResponse(token + "ssfw/zzfpcy/qrcx/msfwfpcyml/querymm", parameters, headers);
                string _strResult = GetResponseString(webResponse, Encoding.UTF8);
                string _decodedResult = BgdOperate.StringHelper.Decode(_strResult.Substring(1, _strResult.Length - 2));

                string[] _strResultarr = _decodedResult.Split(new Char[] { ',' });

                if (_strResultarr.Length > 2)
                {
                    foreach (string item in _strResultarr)
                    {
                        if (item.IndexOf("errmsg") > -1)
                        {
                            if (item.IndexOf("短信验证码已发送") == -1)
                            {
                                outputInfo(item.Replace("\\\"", "").Replace("errmsg\":", ""));
                                return;
                            }
                        }
                    }
                }

                return;
            }
            catch (WebException ex)
            {
                // 获取相应内容
                this.outputInfo(ex.Message);
                string logmsg = this.GetResponseString(ex.Response as HttpWebResponse, Encoding.Default);

                return;
            }
        }
        #endregion

        #region 03-3-2 获取国检页面
        /// <summary>
        /// 获取国检页面
        /// </summary>
        private void getmainhtmlpath()
        {
            try
            {
                // Asks the portal for its main page path and decodes the reply the same way
                // querymm does.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "rand", GenerateRandomCode(6)+DateTime.Now.ToString("yymmdd")+"167" },
                    { "clientHello", serverPacket }
                };

                HttpWebResponse webResponse = CreatePostHttpResponse(token + "bszm/common/mainhtmlpath", parameters, headers);
                string _strResult = GetResponseString(webResponse, Encoding.UTF8);
                string _decodedResult = BgdOperate.StringHelper.Decode(_strResult.Substring(1, _strResult.Length - 2));

                string[] _strResultarr = _decodedResult.Split(new Char[] { ',' });

                // Pulls the data fragment out of the decoded reply by removing the escaped quotes
                // and the data key prefix.
                if (_decodedResult.IndexOf("data") > -1)
                {
                    foreach (string fragment in _strResultarr)
                    {
                        if (fragment.IndexOf("data") > -1)
                        {
                            _decodedResult = fragment.Replace("\\\"", "").Replace("data\":", "");
                            break;
                        }
                    }
                }

                // Shows every errmsg fragment that does not contain "success", but keeps scanning
                // instead of stopping at the first one.
                if (_strResultarr.Length > 2)
                {
                    foreach (string item in _strResultarr)
                    {
                        if (item.IndexOf("errmsg") > -1)
                        {
                            if (item.IndexOf("success") == -1)
                            {
                                outputInfo(item.Replace("\\\"", "").Replace("errmsg\":", ""));
                            }
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // 获取相应内容
                this.outputInfo(ex.Message);
                string logmsg = this.GetResponseString(ex.Response as HttpWebResponse, Encoding.Default);

                return;
            }
        }
        #endregion

        #region 03-4、获取main_publickey
        /// <summary>
        /// 获取main_publickey
        /// </summary>
        public void getpublickey(string[] _pagearr)
        {
        }

        private void browserPublicKey_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        #endregion

        #region 03-5 调用发票查验明细下载页面验证请求信息

        /// <summary>
        /// 调用发票查验明细下载页面验证请求信息
        /// </summary>
        public void checkDeduDown(string[] _pagearr)
        {
        }

        private void browsercheckDeduDown_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }
        #endregion

        #region 03-6、批量下载发票
        /// <summary>
        /// 开始下载发票
        /// </summary>
        private string DownLoadFpZipFile_New(string _nsrsbh, string yfsj, InvoiceTjType tjType)
        {
            try
            {
                // Sends the same cklx value, df2, that querymm sends for the qrgycx function type.
                Dictionary<string, string> parameters = new Dictionary<string, string>()
                {
                    { "nsrsbh", _nsrsbh },
                    { "retry", "1" },
                    { "publickey", publickey },
                    { "yfsj", yfsj },
                    { "cklx", "df2" },
                    { "ckfs", "bfsc" },
                    { "xzfs", "2" },
                    { "FssjBysm", "0" },
                    { "fpSshsyqyBzt", "0" }
                };

                return "";

            }
            catch (Exception ex)
            {
                // 获取相应内容
                this.outputInfo(ex.Message);

                outputInfo("ssfw/zzfpcy/qrcx/msfwfpcyml/gycx处理失败________");

                // Any exception makes the method wait three seconds before it returns an empty
                // string, so the caller's next attempt starts after that pause.
                outputInfo("等待3秒！");
                System.Threading.Thread.Sleep(3000);

                return "";
            }
        }

        #region BeginDown
        /// <summary>
        /// Always returns "setcookie", whatever the arguments are.
        /// </summary>
        public string BeginDown(string key2, string key3, string yfsj, string _nsrsbh, string urlMethod, int refcount)
        {
            return "setcookie";
        }
        #endregion

        #endregion

        #region 04-1 导入发票到excel文件供导入使用
        /// <summary>
        /// 导入发票到excel文件
        /// </summary>
        /// <param name="fpList"></param>
        private void ImportExcel(object nsrsbhObj, List<FpInfo> fpList, List<t_gys_info> gysList, string zipfpFile)
        {
            try
            {
                // A null invoice or supplier list stops the import with a message; an empty
                // invoice list instead throws at fpList[0] and is reported by the catch below.
                if (fpList == null)
                {
                    outputInfo(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " 没有找到发票，程序退出。");
                    return;
                }
                if (gysList == null)
                {
                    outputInfo(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " 没有找到供应商，程序退出。");
                    return;
                }
                string _nsrsbh = nsrsbhObj as string;
                // kprq must start with a year and month. For kprq "20230715", kjnf becomes "23"
                // and kjyf becomes "07".
                string kjnf = fpList[0].kprq.Substring(0, 4);
                kjnf = kjnf.Substring(kjnf.Length - 2, 2);
                string kjyf = fpList[0].kprq.Substring(4, 2);
                outputInfo(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " 开始导入【" + _nsrsbh + "的" + kjnf + kjyf + "】发票数据.");
                // Creates a folder named after the taxpayer, year and month in the working
                // directory, or reuses it if it exists, and expects fpdrrone.xlsx inside it.
                string excelFile = System.IO.Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\导入纳税人" + _nsrsbh + "的" + kjnf + "年" + kjyf + "月发票").FullName + "\\fpdrrone.xlsx";

                {
                    if (!File.Exists(excelFile))
                    {
                        outputInfo("文件不存在");
                        return;
                    }

                    {
                        //处理下载成功后的ZIP文件
                        outputInfo(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "-导入发票成功。");
                        // Deletes the zip only after the spreadsheet has been found. A null
                        // zipfpFile makes the FileInfo constructor throw, and the catch below
                        // reports it.
                        System.IO.FileInfo info = new System.IO.FileInfo(zipfpFile);
                        info.Delete();

                        outputInfo(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " 成功-删除ZIP文件。" + zipfpFile);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports any failure with its stack trace through the output event; nothing is
                // rethrown.
                outputInfo(DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + ex.Message + ex.StackTrace);
                return;
            }
        }

        /// <summary>  
        /// 导入excel文件  
        /// </summary>  
        /// <param name="FileName">文件路径</param>  
        /// <param name="headerRowIndex">行表头在EXCEL中所在行</param>  
        /// <returns>DataTable返回类型</returns>  
        public static DataTable ReadExcel(string FileName, int headerRowIndex)
        {
            DataTable dt = null;
            // WorkbookFactory opens either file format. The extension then decides whether the
            // sheet is cast to the HSSF or the XSSF types, so a ".xls" name on an xlsx file makes
            // the cast throw. The check is case-sensitive, so an upper-case ".XLS" goes to the
            // XSSF branch.
            var workbook = WorkbookFactory.Create(FileName);

            if (FileName.EndsWith(".xls"))
            {
                //导入数据类型为.xls的数据  
                HSSFSheet sheet = (HSSFSheet)workbook.GetSheetAt(0);
                System.Collections.IEnumerator rows = sheet.GetRowEnumerator();
                dt = new DataTable();

                // Every header cell becomes a column named by its text. LastCellNum is one past
                // the last index, so with cells 0 to 4 there are five columns, and a missing
                // header cell throws NullReferenceException.
                HSSFRow headerRow = (HSSFRow)sheet.GetRow(headerRowIndex);
                int cellCount = headerRow.LastCellNum;
                for (int j = 0; j < cellCount; j++)
                {
                    HSSFCell cell = (HSSFCell)headerRow.GetCell(j);
                    dt.Columns.Add(cell.ToString());
                }

                // Data rows are read from j+1, starting just below the header. With header row 0
                // and LastRowNum 10, rows 1 to 10 are read; missing rows are skipped.
                for (int j = headerRowIndex; j < sheet.LastRowNum; j++)
                {
                    HSSFRow row = (HSSFRow)sheet.GetRow(j + 1);
                    if (row == null) continue;
                    DataRow dataRow = dt.NewRow();
                    // Each value is stored at its cell index so it stays under the matching header
                    // column. A data row wider than the header throws.
                    for (int rowIndex = row.FirstCellNum; rowIndex < row.LastCellNum; rowIndex++)
                    {
                        dataRow[rowIndex] = GetValueTypeForXLSX(row.GetCell(rowIndex), workbook);
                    }
                    dt.Rows.Add(dataRow);
                }
            }
            else
            {
                //导入数据类型为.xlsx的数据  
                System.Collections.IEnumerator rows = ((XSSFSheet)workbook.GetSheetAt(0)).GetRowEnumerator();
                dt = new DataTable();

                XSSFSheet sheet = (XSSFSheet)workbook.GetSheetAt(0);
                // Works the same way as the .xls branch above, using the XSSF types.
                XSSFRow headerRow = (XSSFRow)sheet.GetRow(headerRowIndex);
                int cellCount = headerRow.LastCellNum;
                for (int j = 0; j < cellCount; j++)
                {
                    XSSFCell cell = (XSSFCell)headerRow.GetCell(j);
                    dt.Columns.Add(cell.ToString());
                }

                for (int j = headerRowIndex; j < sheet.LastRowNum; j++)
                {
                    XSSFRow row = (XSSFRow)sheet.GetRow(j + 1);
                    if (row == null) continue;
                    DataRow dataRow = dt.NewRow();
                    for (int rowIndex = row.FirstCellNum; rowIndex < row.LastCellNum; rowIndex++)
                    {
                        dataRow[rowIndex] = GetValueTypeForXLSX((XSSFCell)row.GetCell(rowIndex), workbook);
                    }
                    dt.Rows.Add(dataRow);
                }
            }
            return dt;
        }

        /// <summary>
        /// Takes object so that both HSSF and XSSF cells can be passed. A null or non-ICell
        /// argument gives null, as does a blank cell.
        /// </summary>
        private static object GetValueTypeForXLSX(object cellobj, object workbook)
        {
            ICell cell = cellobj as ICell;
            if (cell == null)  //空数据类型处理
                return null;
            switch (cell.CellType)
            {
                case NPOI.SS.UserModel.CellType.Blank:  //BLANK:  
                    return null;
                case NPOI.SS.UserModel.CellType.Boolean:  //BOOLEAN:  
                    return cell.BooleanCellValue;
                case NPOI.SS.UserModel.CellType.Error:   //ERROR:  
                    return cell.ErrorCellValue;

                // Formula cells return their cached result as it was last saved; the formula is
                // not evaluated again here.
                case NPOI.SS.UserModel.CellType.Formula: //FORMULA: 
                    switch (cell.CachedFormulaResultType)
                    {
                        case NPOI.SS.UserModel.CellType.Blank:
                            return null;
                        case NPOI.SS.UserModel.CellType.Boolean:
                            return cell.BooleanCellValue;
                        case NPOI.SS.UserModel.CellType.Error:
                            return cell.ErrorCellValue;

                        case NPOI.SS.UserModel.CellType.Numeric:
                            return cell.NumericCellValue;
                        case NPOI.SS.UserModel.CellType.String:
                            return cell.StringCellValue;
                        case NPOI.SS.UserModel.CellType.Unknown:
                        default:
                            return cell.ToString();
                    }

                case NPOI.SS.UserModel.CellType.Numeric: //NUMERIC:  
                    // Numeric cells with a date format come back as DateTime; all other numeric
                    // cells come back as double.
                    if (HSSFDateUtil.IsCellDateFormatted(cell))
                    {
                        return cell.DateCellValue;
                    }
                    return cell.NumericCellValue;

                case NPOI.SS.UserModel.CellType.String: //STRING:  
                    return cell.StringCellValue;
                case NPOI.SS.UserModel.CellType.Unknown:
                default:
                    return cell.ToString();
            }
        }
        #endregion

        #region 04-2 导入发票到数据库
        /// <summary>
        /// 导入发票到数据库
        /// </summary>
        /// <param name="fpxxList"></param>
        public bool InsertFp(List<FpInfo> fpxxList)
        {
            try
            {
                // Loads the invoice code table that each invoice is checked against before
                // anything is inserted.
                List<t_fpcode_info> tFpcodeinfolist = new LANBEREX.IStock.BgdErp.Base.FinServBll().getfpCodeInfo();

                foreach (FpInfo f in fpxxList)
                {
                    // The whole batch is rejected if any invoice matches a code entry with the
                    // same type and an fphmzl equal to its number length plus one. For example, an
                    // 8-digit fphm matches an entry whose fphmzl is 9. In that case nothing is
                    // inserted.
                    if ((from p in tFpcodeinfolist
                         where p.fpclx == f.fplx && p.fphmzl == (f.fphm.Length+1)
                         select p).ToList().Count > 0)
                    {
                        outputInfo("有错误，请查验发票信息！");
                        return false;
                    }
                }


                // All invoices are passed to the business layer in one call, which reports success
                // or failure for the whole list.
                bool inserted = new LANBEREX.IStock.BgdErp.Base.FinServBll().InsertFp(fpxxList);
                if (inserted == false)
                {
                    log4net.LogHelper.WriteError(typeof(FpHelper), fpxxList.Count + " 张发票 导入数据库失败！");
                    // On failure, the statement text held in FinServBll.ExecuteLog is written to
                    // the log.
                    log4net.LogHelper.WriteError(typeof(FpHelper), "失败的SQL语句：" + LANBEREX.IStock.BgdErp.Base.FinServBll.ExecuteLog);
                    return false;
                }
                else
                {
                    // Success is written through WriteError as well, so it appears in the same log
                    // as the failures.
                    log4net.LogHelper.WriteError(typeof(FpHelper), fpxxList.Count + " 张发票 导入数据库成功！");
                    return true;
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from a null list, is logged and returned as false
                // instead of being thrown.
                log4net.LogHelper.WriteError(typeof(FpHelper), e.Message, e);
                return false;
            }
        }
        #endregion

        #region 05-1  导入底账
        /// <summary>
        /// 导入底账
        /// </summary>
        /// <param name="xmlfpPath"></param>
        public void ImportXML(string xmlfpPath)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreComments = true;//忽略文档里面的注释
                // The reader is opened before the text files are removed, so a missing XML file
                // throws before any output is deleted.
                XmlReader reader = XmlReader.Create(xmlfpPath, settings);
                //删除txt文件
                if (File.Exists("fpxxysl.txt"))
                {
                    // Both output files are deleted first because payloads are added to them with
                    // AppendAllText; without this, a second run would add its payloads after the
                    // first run's.
                    File.Delete("fpxxysl.txt");
                }
                if (File.Exists("fpxxwsl.txt"))
                {
                    File.Delete("fpxxwsl.txt");
                }
                // Parsing is a single forward pass. payloadFlag marks that the reader is inside a
                // payload, payLoadStr collects that payload's text, and tagStr decides which file
                // the payload goes to when it closes.
                bool payloadFlag = false;
                bool contentFlag = false;
                string payLoadStr = "";
                string contentStr = "";
                string tagStr = "";

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        #region 标签类型是节点
                        //--根据节点判断信息是否为不标发票，发票作废（1.标记发票，2.已标发票红冲，3.已标发票） 
                        if (reader.Name == "jzcyblx")
                        {
                            // Values 0, 1 and 2 set the tag to 1 and any other value sets it to 2,
                            // and the value is added to the payload text. ReadString leaves the
                            // reader on the closing tag, so the checks below do not match this
                            // node again.
                            string newvalue = reader.ReadString();
                            if (Isxfsh(newvalue))
                            {
                                tagStr = "1";
                            }
                            else
                            {
                                tagStr = "2";
                            }
                            payLoadStr = payLoadStr + newvalue;
                        }
                        //--作废
                        if (reader.Name == "zfbz")
                        {
                            string newvalue = reader.ReadString();
                            // The zfbz codes give tags 3, 4, 6 or 0, which neither output file
                            // accepts. If zfbz comes after jzcyblx in the same payload, it
                            // replaces the tag and the payload is written to neither file.
                            switch (newvalue)
                            {
                                case "0": tagStr = "3"; break;
                                case "2": tagStr = "4"; break;
                                case "1": tagStr = "6"; break;
                                default: tagStr = "0"; break;
                            }
                        }
                        if (reader.Name == "contentBase64")
                        {
                            contentFlag = true;
                            // continue skips the end-element checks; the node is a start element,
                            // so they would not match it anyway.
                            continue;
                        }
                        //--判断节点是payload，或者是content
                        if (reader.Name == "payload")
                        {
                            payloadFlag = true;
                            continue;
                        }

                        #endregion

                    }
                    // The text of a contentBase64 element, decoded when the element closes.
                    if (reader.NodeType == XmlNodeType.Text && contentFlag)
                    {
                        contentStr = reader.Value;
                    }
                    if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        #region Xml标签类型是闭合节点
                        if (reader.Name == "payload")
                        {
                            payloadFlag = false;

                            // A tag of 1 sends the finished payload to fpxxysl.txt and a tag of 2
                            // sends it to fpxxwsl.txt, after which the buffers are cleared for the
                            // next payload.
                            if (tagStr == "1")
                            {
                                File.AppendAllText("fpxxysl.txt", payLoadStr);
                            }
                            if (tagStr == "2")
                            {
                                File.AppendAllText("fpxxwsl.txt", payLoadStr);
                            }
                            payLoadStr = "";
                            contentFlag = false;
                            contentStr = "";
                        }
                        if (reader.Name == "contentBase64" && payloadFlag)
                        {
                            string contentStrValue = contentStr;
                            // Removes encoded CR and LF sequences before Base64 decoding, which
                            // would otherwise fail on them. The decoded UTF-8 text is placed on
                            // its own line in front of the payload text.
                            contentStrValue = contentStrValue.Replace("&#x000D;&#x000A;", "").Replace("&#x000A;", "").Replace("&#x000D;", "");
                            contentStr = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(contentStrValue));
                            payLoadStr = contentStr + System.Environment.NewLine + payLoadStr;
                        }
                        #endregion

                    }
                }
                reader.Close();
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers see any XML, file or Base64 error directly.
                throw;
            }
        }
        #endregion

        #region 判断信息是否为不标发票，发票作废（1.标记发票，2.已标发票红冲，3.已标发票）
        private bool Isxfsh(string str)
        {
            // Returns true only for the exact strings "0", "1" and "2"; a null argument throws
            // NullReferenceException.
            return str.Equals("0") || str.Equals("2") || str.Equals("1");
        }

        /// <summary>
        /// Converts a deduction method code into a readable label; codes without a case, and null,
        /// give an empty string.
        /// </summary>
        private string getRzfs(string _rzfs)
        {
            string str = "";
            switch (_rzfs)
            {
                case "0":
                    {
                        str = "发票选择确认勾选";
                        break;
                    }
                case "114":
                    {
                        str = "使用扫描设备凭票抵扣确认勾选";
                        break;
                    }
                case "115":
                    {
                        str = "使用扫描枪扫描认证";
                        break;
                    }
                case "119":
                    {
                        str = "勾选对账平台申报抵扣";
                        break;
                    }
                case "120":
                    {
                        str = "航空运输电子客票行程单网上勾选";
                        break;
                    }
                case "121":
                    {
                        str = "购进农产品计算抵扣";
                        break;
                    }
                case "122":
                    {
                        str = "代办退税勾选";
                        break;
                    }
                case "131":
                    {
                        str = "铁路电子客票网上勾选";
                        break;
                    }
                case "156":
                    {
                        str = "工商统一代码营改增需要证明发票";
                        break;
                    }
                case "157":
                    {
                        str = "公共交通运输服务取消发票红章事件";
                        break;
                    }
                case "158":
                    {
                        str = "政府非税收入取消发票红章事件";
                        break;
                    }
                case "240":
                    {
                        str = "司法鉴定人员、证人差旅费用取消";
                        break;
                    }
            }
            return str;
        }
        /// <summary>
        /// Converts a two-digit invoice type code into a readable name. The leading zero matters:
        /// "01" has a name, but "1" gives an empty string.
        /// </summary>
        private string getfptype(string _fptype)
        {
            string str = "";
            switch (_fptype)
            {
                case "01":
                    {
                        str = "增值税专用发票";
                        break;
                    }
                case "02":
                    {
                        str = "货物运输业增值税专用发票";
                        break;
                    }
                case "03":
                    {
                        str = "机动车销售统一发票";
                        break;
                    }
                case "04":
                    {
                        str = "普通发票";
                        break;
                    }
                case "07":
                    {
                        str = "二手车销售统一发票";
                        break;
                    }
            }
            return str;
        }

        public void SetCookie(string _name, string _value)
        {
            // The cktstimestamp cookie always takes the current Unix seconds, whatever value was
            // passed.
            string timestampint = gettimeStamp();
            if (_name == "cktstimestamp")
                _value = timestampint;


            // Once the collection exists, only cookies already in it are updated by name; an
            // unknown name is ignored and no new cookie is added.
            if (cookies != null)
            {
                foreach (Cookie cookie in cookies)
                {
                    if (cookie.Name == _name && cookie.Value != _value)
                    {
                        cookie.Value = _value;
                    }
                }
            }
            else
            {
                // The first call builds a fixed set of four cookies and always uses _value as
                // secret_key, whatever _name was.
                cookies = new CookieCollection();
                cookies.Add(new Cookie("YWDConst_currentTheme_4430391452fada3aa5a3929443ddb2b49a43fdbcee8dd30abee5ba18fd1f4060", "[\"user/default\"]", "/jamsite", "203.0.113.41"));
                cookies.Add(new Cookie("cktstimestamp", timestampint, "/", "203.0.113.41"));
                cookies.Add(new Cookie("JSESSIONID", "YOUR_SESSION_ID", "/bszm-web", "dppt.nmsat.gov.cn"));
                cookies.Add(new Cookie("secret_key", _value, "/", "dppt.nmsat.gov.cn"));
            }
        }
        #endregion

        #region 设置header的值
        /// <summary> 
        /// 设置header的值 
        /// </summary> 
        public void SetHeaderValue(WebHeaderCollection header, string name, string value)
        {
            // Writes into the collection's non-public InnerCollection, which skips the
            // restricted-header check that makes Headers.Add throw for names such as Host, Referer
            // and Content-Type. If the property is not found, the header is silently not set.
            var property = typeof(WebHeaderCollection).GetProperty("InnerCollection",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (property != null)
            {
                var collection = property.GetValue(header, null) as NameValueCollection;
                collection[name] = value;
            }
        }
        #endregion

        #region 主要是用来设置HTTPS方式访问网页的
        private bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // Accepts a server certificate only when the default validation found no policy
            // errors.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }
        #endregion

        #region 创建GET方式的HTTP请求
        /// <summary>
        /// 创建GET方式的HTTP请求
        /// </summary>
        /// <param name="url">请求的URL</param>
        /// <param name="headers">随同HTTP请求发送的Header信息</param>
        /// <returns></returns>
        public HttpWebResponse CreateGetHttpResponse(string url, IDictionary<string, string> headers)
        {
            // A null or empty URL throws before any request is created.
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }

            HttpWebRequest request = null;
            //如果是发送HTTPS请求
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                // These ServicePointManager settings apply to the whole process, so every later
                // request uses TLS 1.2, this validation callback and a limit of ten connections
                // per host.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                request = WebRequest.Create(url) as HttpWebRequest;
                request.ProtocolVersion = HttpVersion.Version11;
                //这里设置了协议类型。
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.DefaultConnectionLimit = 10;
                // 这里需要对ServicePointManager.SecurityProtocol进行设置
                request.ServicePoint.Expect100Continue = false;
                request.Method = "GET";
                request.KeepAlive = true;
                request.UserAgent = "check";

                // Host and Referer are set by reflection because they are restricted headers on
                // HttpWebRequest.
                SetHeaderValue(request.Headers, "Host", "dppt.nmsat.gov.cn");
                SetHeaderValue(request.Headers, "Referer", "https://dppt.nmsat.gov.cn/bszm-web/upload/02/template/zzszyfpxz-jy/views/function/sskcx/ckfptjd.html?rand=" + GenerateRandomCode(6) + DateTime.Now.ToString("yymmdd") + "167&clientHello=" + serverPacket + "");
            }
            else
            {
                request = WebRequest.Create(url) as HttpWebRequest;
            }
            if (request == null)
            {
                throw new ApplicationException("不存在的请求类型.");
            }

            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";

            int count = 0;
            // A header whose key contains "Connection" is not sent itself; the first such key adds
            // X-Requested-With instead, and any later ones are ignored. Other keys go through
            // Headers.Add, which throws ArgumentException for restricted names here.
            if (headers != null && headers.Count > 0)
            {
                foreach (var item in headers)
                {
                    bool isAdded = false;
                    if (item.Key.Contains("Connection"))
                    {
                        isAdded = true;
                    }

                    if (!isAdded)
                    {
                        request.Headers.Add(item.Key, item.Value);
                    }
                    else
                    {
                        if (count == 0)
                        {
                            SetHeaderValue(request.Headers, "X-Requested-With", "XMLHttpRequest");

                            count++;
                        }
                    }
                }
            }

            // GetResponse throws WebException for error statuses; the portal methods catch it and
            // read its Response body.
            return (HttpWebResponse)request.GetResponse();
        }
        #endregion

        #region 创建POST方式的HTTP请求
        /// <summary>
        /// 创建POST方式的HTTP请求
        /// </summary>
        /// <param name="url">请求的URL</param>
        /// <param name="parameters">随同请求POST的参数名称及参数值字典</param>
        /// <param name="headers">随同HTTP请求发送的Header信息</param>
        /// <returns></returns>
        public HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters, IDictionary<string, string> headers)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }
            HttpWebRequest request = null;
            //如果是发送HTTPS请求
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                request = WebRequest.Create(url) as HttpWebRequest;
                request.ProtocolVersion = HttpVersion.Version11;
                //这里设置了协议类型。
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.DefaultConnectionLimit = 10;
                // 这里需要对ServicePointManager.SecurityProtocol进行设置
                request.ServicePoint.Expect100Continue = false;
                request.Method = "POST";
                request.KeepAlive = true;
                request.UserAgent = "check";

                SetHeaderValue(request.Headers, "Host", "dppt.nmsat.gov.cn");
                SetHeaderValue(request.Headers, "Origin", "https://dppt.nmsat.gov.cn");
                SetHeaderValue(request.Headers, "Referer", "https://dppt.nmsat.gov.cn/bszm-web/upload/02/template/zzszyfpxz-jy/views/components/maindoc.html?rand=" + GenerateRandomCode(6) + DateTime.Now.ToString("yymmdd") + "167&clientHello=" + serverPacket + "");
            }
            else
            {
                request = WebRequest.Create(url) as HttpWebRequest;
            }
            if (request == null)
            {
                throw new ApplicationException("不存在的请求类型.");
            }
            // Any non-null parameter dictionary, even an empty one, gets the form content type.
            if (parameters != null)
            {
                request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            }
            else
            {
                request.ContentType = "text/html; charset=utf-8";
            }

            request.Method = "POST";

            int count = 0;
            if (headers != null && headers.Count > 0)
            {
                foreach (var item in headers)
                {
                    bool isAdded = false;
                    if (item.Key.Contains("Connection"))
                    {
                        isAdded = true;
                    }

                    if (!isAdded)
                    {
                        // Restricted names such as Content-Type, Accept, Host and Referer are set
                        // by reflection; all other headers are added in the normal way.
                        if (WebHeaderCollection.IsRestricted(item.Key))
                            SetHeaderValue(request.Headers, item.Key, item.Value);
                        else
                            request.Headers.Add(item.Key, item.Value);
                    }
                    else
                    {
                        if (count == 0)
                        {
                            // The value of the first Connection-like header is sent as an
                            // X-Auth-Token cookie, replacing any Cookie header set before it.
                            request.Headers["Cookie"] = "X-Auth-Token=" + item.Value + ";";
                            SetHeaderValue(request.Headers, "X-Requested-With", "XMLHttpRequest");

                            count++;
                        }
                    }
                }
            }

            #region 输入二进制流
            // The body is written only when there are parameters. Values are escaped with
            // EscapeDataString and null becomes empty, so {a: "x y", b: null} is sent as
            // a=x%20y&b=.
            if (parameters != null && parameters.Count > 0)
            {
                StringBuilder buffer = new StringBuilder();
                foreach (var item in parameters)
                {
                    if (buffer.Length > 0)
                        buffer.Append("&");
                    buffer.Append(item.Key + "=" + Uri.EscapeDataString(item.Value ?? ""));
                }
                byte[] data = Encoding.UTF8.GetBytes(buffer.ToString());
                // ContentLength must be set before the request stream is opened.
                request.ContentLength = data.Length;
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(data, 0, data.Length);
                    reqStream.Close();
                }
            }
            #endregion

            return (HttpWebResponse)request.GetResponse();
        }
        #endregion

        #region 把响应流转换为文本
        /// <summary>
        /// 把响应流转换为文本。
        /// </summary>
        /// <param name="webresponse">响应流对象</param>
        /// <param name="encode">编码方式</param>
        /// <returns>响应文本</returns>
        public string GetResponseString(HttpWebResponse webresponse, Encoding encode)
        {
            string strResponse = "";
            // A null response, as from a failed connection, gives an empty string, so error
            // handlers may pass ex.Response without checking it.
            if (webresponse == null) return strResponse;

            // Only the exact value "gzip" is decompressed, and that branch always decodes as UTF-8
            // whatever encoding was passed. Any other encoding is read as it stands, using the
            // encoding argument.
            bool isGzip = webresponse.ContentEncoding == "gzip" ? true : false;
            bool noResponse = false;
            if (isGzip)
            {
                using (var stream = new GZipStream(webresponse.GetResponseStream(), CompressionMode.Decompress))
                {
                    try
                    {
                        using (var reader = new StreamReader(stream, Encoding.UTF8))
                        {
                            strResponse = reader.ReadToEnd();
                        }
                    }
                    catch (Exception e) { noResponse = true; }

                    if (noResponse == false)
                    {
                        if (stream != null)
                        {
                            stream.Close();
                            stream.Dispose();
                        }
                        // Leading and trailing whitespace is trimmed, so callers that remove the
                        // first and last characters see the real delimiters.
                        return strResponse.Trim();
                    }
                    else
                    {
                        strResponse = GetResponseString(webresponse, Encoding.UTF8);
                        return strResponse.Trim();
                    }
                }

            }
            else
            {
                using (System.IO.Stream s = webresponse.GetResponseStream())
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(s, encode))
                    {
                        strResponse = sr.ReadToEnd();
                        if (sr != null)
                        {
                            sr.Close();
                            sr.Dispose();
                        }
                        return strResponse.Trim();
                    }
                }
            }
        }
        #endregion

        #region 根据正则表达式得到字符串
        private string getRegStr(string _strResult, string _regStr)
        {
            Regex r = new Regex(_regStr);
            Match m = r.Match(_strResult);

            // The pattern must define a group named txt. When nothing matches, the group's text is
            // empty, not null.
            return m.Groups["txt"].ToString();
        }
        #endregion

        #region RandomCode
        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <param name="length">位数</param>
        /// <returns></returns>
        public string GenerateRandomCode(int length)
        {
            Random rand = new Random();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                // rand.Next(0, 9) excludes its upper bound, so each character is a digit from 0 to
                // 8. A length of 6 gives a string such as "305718".
                sb.Append(rand.Next(0, 9));
            }
            return sb.ToString();
        }
        #endregion

        #region 获取时间戳
        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static string gettimeStamp()
        {
            // Counts seconds from the local current time to 1970-01-01 with no time zone
            // adjustment. Convert.ToInt64 rounds to the nearest whole second.
            TimeSpan ts = DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToInt64(ts.TotalSeconds).ToString();
        }
        #endregion

        #region 获取main页面的所有html
        private void GetMainHtmlList(string _htmlContent)
        {
            // Creates the list on the first call; after that, every page is added to the end.
            if (mainhtmlList == null)
                mainhtmlList = new List<string>();

            mainhtmlList.Add(_htmlContent);
        }
        #endregion

        #region 输出日志
        private void outputInfo(string message)
        {
            // Adds a timestamp to the message, and does nothing when there are no subscribers.
            // Callers that add their own timestamp produce messages with two timestamps.
            if (Output != null)
                Output(this, new OutputEventArgs(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message));
        }
        #endregion

        #region 发票下载内部事件交互
        /// <summary>
        /// Carries one formatted progress message in its read-only str field.
        /// </summary>
        public class OutputEventArgs : EventArgs
        {
            public readonly string str;

            public OutputEventArgs(string _str)
            {
                str = _str;
            }
        }

        public delegate void OutputEventHandler(object sender, OutputEventArgs e);
        public event OutputEventHandler Output;
        #endregion
    }
}
