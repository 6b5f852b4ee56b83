/*
 * Holds the shared session state and the public entry points for signing in to the review
 * platform. A caller first calls GetYzm, which clears and reseeds the platform cookie and returns
 * a captcha image. The caller then passes the organisation, user, password and the captcha text
 * the user read to Login. Login stores these values in a static LoginPar and runs CheckIsLogin,
 * which either probes the existing session or runs the full sign-in in the Login partial. All
 * cookies and login values are static, so every part of the class, including the data queries,
 * shares one session, and messages leave only through the OnWriteLog and OnLoginError events.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

using Newtonsoft.Json;
using Dravodor.Priretor.Model;
using Dravodor.Priretor.Common;

using System.Drawing;
using System.Drawing.Imaging;


namespace Dravodor.Priretor
{
    public partial class ShfhHelper
    {
        /// <summary>
        /// Receives every progress and error line built by WriteLog; with no subscriber the
        /// messages are dropped.
        /// </summary>
        public event WriteLogHandler OnWriteLog;
        /// <summary>
        /// Raised through LoginErrMsg for failures the user should see, such as an empty captcha
        /// page or an exception during sign-in.
        /// </summary>
        public event WriteLogHandler OnLoginError;
        public event GetKaptchaHandler OnGetKaptchaEvent;

        /// <summary>
        /// Cookie for the sign-in flow, filled by ref inside HttpHelper calls; CheckIsLogin treats
        /// any non-empty value as an existing session worth probing.
        /// </summary>
        private static string cookies_priretor;
        /// <summary>
        /// Cookie used by every data query; it receives cookies_priretor after a successful Login and
        /// is overwritten by the menu steps.
        /// </summary>
        private static string cookies_tcorp;
        /// <summary>
        /// Values from the last Login call, read later by automatic re-login and by every query to
        /// fill its request template.
        /// </summary>
        private static LoginPar _loginPar;

        private static string useragent;

        /// <summary>
        /// 锁
        /// </summary>
        private static readonly object sessionLock = new object();
        /// <summary>
        /// Held by each Get...DataList method while it enters menus, fetches the first page and
        /// queues the rest, so these steps never overlap between data kinds.
        /// </summary>
        private static readonly object queryLock = new object();
        /// <summary>
        /// Held by the public Login so one caller's values are stored and checked before another
        /// caller can replace them.
        /// </summary>
        private static readonly object loginLock = new object();

        #region 单例
        private static ShfhHelper _instance;
        /// <summary>
        /// Single shared instance, created on first access; the private constructor leaves this
        /// property as the only way to obtain one.
        /// </summary>
        public static ShfhHelper Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ShfhHelper();
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Sets the shared user-agent and starts both cookies empty, so a CheckIsLogin before any
        /// GetYzm goes straight to a full Login.
        /// </summary>
        static ShfhHelper()
        {
            useragent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0";
            cookies_priretor = string.Empty;
            cookies_tcorp = string.Empty;

        }
        private ShfhHelper()
        {

        }

        /// <summary>
        /// 获取5位验证码
        /// </summary>
        /// <returns></returns>
        public Image GetYzm()
        {
            // Waits a random delay, drops the old cookie, loads the sign-in page to get a new one,
            // then fetches the captcha with that cookie and page as referrer. Returns null if the
            // sign-in page comes back empty; any other failure is logged and rethrown.
            WriteLog("********开始获取验证码********", 0);
            #region
            try
            {
                string requestUrl = UrlHelper.GetPriretorUrl2(PriretorDataType.Kaptcha);
                // Random.Next(5000, 10000) gives 5000 to 9999 ms, so the caller is blocked for
                // that long before any request is sent.
                Thread.Sleep(new Random().Next(5000, 10000));
                #region
                // The old session is discarded here, so Login must be called after the user reads
                // this image.
                cookies_priretor = string.Empty;
                Image image;
                var homePage = HttpHelper.GetHtmlPriretor(UrlHelper.GetPriretorUrl2(PriretorDataType.Login), "", ref cookies_priretor, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                if (string.IsNullOrEmpty(homePage))
                {
                    LoginErrMsg("初始登陆验证码页获取失败");
                    return null;
                }
                var imageResult = HttpHelper.GetImage(requestUrl, UrlHelper.GetPriretorUrl2(PriretorDataType.Login), ref cookies_priretor, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                image = byteArrayToImage(imageResult);

                #endregion
                WriteLog("********结束获取验证码********", 0);
                return image;
            }
            catch (Exception ex)
            {
                WriteLog("********获取验证码未知异常********", 1);
                throw ex;
            }
            #endregion
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="orgCode"></param>
        /// <param name="userCode"></param>
        /// <param name="pwd"></param>
        /// <param name="check"></param>
        /// <returns></returns>
        public bool Login(string orgCode, string userCode, string pwd, string check)
        {
            // The result is CheckIsLogin's: true when a usable session exists or a fresh sign-in
            // succeeds.
            lock (loginLock)
            {
                // Replaced on every call, so re-logins triggered later by the queries reuse these
                // values, including the captcha text.
                _loginPar = new LoginPar()
                {
                    orgCode = orgCode,
                    pwd = pwd,
                    userCode = userCode,
                    check = check
                };
                return CheckIsLogin();
            }
        }
        #region 核心方法

        /// <summary>
        /// 验证登录是否
        /// </summary>
        /// <returns></returns>
        private bool CheckIsLogin()
        {
            // With a cookie present, the welcome page is requested. A full Login runs only if the
            // reply contains the redirect notice. Without a cookie, the code goes straight to
            // Login.
            lock (sessionLock)
            {
                if (cookies_priretor.Length > 0)
                {
                    try
                    {
                        WriteLog("********测试登陆状态********", 0);
                        #region
                        var welcomePage = HttpHelper.GetHtmlPriretor(UrlHelper.GetPriretorUrl(PriretorDataType.Welcome), "", ref cookies_priretor, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                        #endregion
                        WriteLog("********结束测试登陆状态********", 0);
                        // Example: a reply containing the redirect text hands the result to
                        // Login(); any other reply returns true, because cookies_priretor is still
                        // non-empty here.
                        return welcomePage.IndexOf("如果你的浏览器没有自动跳转，请点击此链接") > -1 || welcomePage.IndexOf("如果你的浏览器没有自动跳转") > -1 ? Login() : cookies_priretor.Length > 0;

                    }
                    catch (Exception ex)
                    {
                        WriteLog("********测试登陆状态错误********", 1);
                        // A failed probe returns false without trying a fresh sign-in.
                        return false;
                    }
                }
                else
                {
                    return Login();
                }
            }
        }


        /// <summary>
        /// 写入登陆日志
        /// </summary>
        /// <param name="message"></param>
        private void LoginErrMsg(string message)
        {
            // A LoginLog with LogType 0 is built only when a handler is attached.
            if (OnLoginError != null)
            {
                LoginLog log = new LoginLog();
                log.LogType = 0;
                log.LogMsg = message;

                OnLoginError(log);
            }
        }


        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="_msg"></param>
        /// <param name="_flag">1:失败;0:成功</param>
        private void WriteLog(string _msg, int _flag)
        {
            SYSLog log = new SYSLog();
            // Messages are cut to 4000 characters by StringHelper.Left, and _flag passes through
            // unchanged as LogType.
            log.LogMsg = StringHelper.Left(_msg, 4000);
            log.LogType = _flag;
            if (OnWriteLog != null)
                OnWriteLog(log);
        }
        #endregion

    }
}
