/*
 * Fetches a tax portal's login captcha, logs a taxpayer in, and downloads their filing data as a
 * zip archive. GetVerificationCode tries captcha endpoints in turn and reports which portal
 * variant answered. login calls LoginNew and falls back to loginOld only when the new pre-login
 * endpoint returns 404. Both login paths scrape one-time fields through GetLoginAgs, post them
 * with the password from the EncryptPassEvent handler, parse the redirect query, and return a
 * follow-up URL or a negative code. The shared request helpers all use one static cookie
 * container, so cookies set by one step are sent with the next; GetFkDataFileNew/Old then save the
 * export under a timestamped name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using BgdCommon;

namespace BgdDown
{
    /// <summary>
    /// Instance state is DomainName, the encryption handler and the last encrypted password, so set
    /// DomainName and subscribe EncryptPassEvent before calling login or the download methods.
    /// </summary>
    public partial class WebUpdateSbFkHelper
    {
        /// <summary>
        /// Adding a handler assigns it instead of combining it, so only the most recently added
        /// handler is kept and called. Both login methods invoke it directly, so calling them with
        /// no handler attached throws NullReferenceException.
        /// </summary>
        public event EncryptPassHandler EncryptPassEvent
        {
            add
            {
                this.encryptPassHandler = value;
            }
            remove
            {
                this.encryptPassHandler -= value;
            }
        }
        private EncryptPassHandler encryptPassHandler;
        /// <summary>
        /// Host, optionally with a port, used to build every https URL in the login and download
        /// methods; GetVerificationCode takes its host as a parameter instead.
        /// </summary>
        public string DomainName;
        /// <summary>
        /// Kept for callers; GetVerificationCode reports its result through its out parameter and
        /// never writes this field.
        /// </summary>
        public AreaType AreaType;
        public System.Threading.AutoResetEvent obj; 
        /// <summary>
        /// 网站协议：设置 SbFkScheme（缺省 https）
        /// </summary>
        public static string Scheme = ValbeRex.Common.ConfigHelper.GetValue("SbFkScheme") ?? "https";
        public WebUpdateSbFkHelper()
        { }
                #region 获取验证码
		/// <summary>
		/// 获取验证码
		/// </summary>
		/// <returns></returns>
        public System.Drawing.Bitmap GetVerificationCode(string domainName, out AreaType areaType)
        {
            // Tries image.jsp, then image.do, then a fallback path. CreateGetHttpResponse hands
            // back 404 responses instead of throwing, which is what makes the StatusCode checks
            // work.
            areaType = AreaType.New;
            string url = "";
            url = Scheme + "://" + domainName + "/" + "image.jsp";
            HttpWebResponse res = CreateGetHttpResponse(url);
            // A non-404 answer from image.jsp marks the Old variant and returns at once; only a
            // 404 moves on to image.do.
            if (res.StatusCode.ToString().Equals("NotFound"))
            {
                url = Scheme + "://" + domainName + "/" + "image.do";
                res.Close();
                res = CreateGetHttpResponse(url);
            }
            else
            {
                areaType = AreaType.Old;
                return ImageOf(res);
            }
            // Reached only after image.jsp returned 404. If image.do also returns 404, the root
            // page is scraped and the variant becomes Zj; otherwise the image.do captcha is
            // returned with areaType left at New.
            if (res.StatusCode.ToString().Equals("NotFound"))
            {
                url = Scheme + "://" + domainName + "/";
                HttpWebResponse req = CreateGetHttpResponse(url);
                string _str = GetResponseString(req, System.Text.Encoding.UTF8);
                // Each Substring/IndexOf pair narrows the page to the text after a marker, in
                // order: msgbox.js, then login.html, then the first img tag. A missing marker
                // makes IndexOf return -1 and Substring throw ArgumentOutOfRangeException.
                _str = _str.Substring(_str.IndexOf("msgbox.js"));
                _str = _str.Substring(_str.IndexOf("login.html"));
                _str = _str.Substring(_str.IndexOf("<img"));
                // Keeps the text between src=" and the next quote. For example, <img
                // src="code/img"> yields code/img.
                _str = _str.Substring(_str.IndexOf("src=\"")).Replace("src=\"", "").Substring(0, _str.Substring(_str.IndexOf("src=\"")).Replace("src=\"", "").IndexOf("\""));
                if (!_str.Contains("http"))
                {
                    if (!_str.StartsWith("/"))
                        _str = "/" + _str;
                    _str = Scheme + "://" + domainName + _str;
                }
                url = _str;
                areaType = AreaType.Zj;
            }
            else
            {
                return ImageOf(res);
            }
            //以下为青海省的新版申报表(area52.chinatax.gov.cn:8017)
            if (res.StatusCode.ToString().Equals("NotFound"))
            {
                url = Scheme + "://" + domainName + "/" + "yzm";
                res = CreateGetHttpResponse(url);
                return ImageOf(res);
            }
            else
            {
                return ImageOf(res);
            }
        }

        /// <summary>
        /// 验证码图片：读入内存后关闭应答，不再占着到网站的连接
        /// </summary>
        private static System.Drawing.Bitmap ImageOf(HttpWebResponse res)
        {
            MemoryStream ms = new MemoryStream();
            using (res)
                res.GetResponseStream().CopyTo(ms);
            return System.Drawing.Image.FromStream(ms) as System.Drawing.Bitmap;
        }
        #endregion
        #region OutputEventHandler
        private OutputEventHandler outputHandler;
		public delegate void OutputEventHandler(object sender, OutputEventArgs e);
		/// <summary>
		/// Carries one formatted message string to Output subscribers.
		/// </summary>
		public class OutputEventArgs : EventArgs
		{
			public readonly string str;
			public OutputEventArgs(string _str)
			{
				str = _str;
			}
		}
		/// <summary>
		/// 输出结果事件
		/// </summary>
		public event OutputEventHandler Output
		{
			// As with EncryptPassEvent, adding a handler replaces the stored one instead of
			// combining with it.
			add
			{
        this.outputHandler = value;
			}
			remove
			{
        this.outputHandler -= value;
			}
		}

		/// <summary>
		/// Passes each outputInfo message to the Output subscriber.
		/// </summary>
		public virtual void OnOutput(OutputEventArgs e)
		{
			if (this.outputHandler != null)
				this.outputHandler(this, e);
		}

		/// <summary>
		/// 输出结果提示
		/// </summary>
		/// <param name="message"></param>
		/// <param name="args"></param>
		private void outputInfo(string message, params object[] args)
		{
			// message is a composite format string, so literal braces in it must be doubled or
			// string.Format throws FormatException.
			this.OnOutput(new OutputEventArgs(string.Format(message, args)));
		}
		#endregion
        public void Go()
        {
            

        }        

        #region  
        /// <summary>
        /// Output of the encryption handler from the latest login attempt; loginOld and LoginNew
        /// overwrite it before building their request bodies.
        /// </summary>
        string encryptPass;
        /// <summary>
        /// Static and shared by every instance and every request helper, so all logins in the
        /// process use one cookie store. A null value means requests keep no cookies between calls.
        /// </summary>
        public static System.Net.CookieContainer cookie;
        #region 通用远程软件文件登录登录
        /// <summary>
        /// 获取纳税人办税数据文件。此时需要输入密码和验证码以重新登录
        /// </summary>
        /// <returns></returns>
        public string GetFkDataFileNew(string year)
        {
            // The export query is built from the cached taxpayer number (nsrsbh), the tax office
            // code (swjg_dm) and the requested year (nf); none of these values are URL-escaped.
            string Url = Scheme + "://" + DomainName + "/login/export?nsrsbh=" + BgdCache.g_UserInfo.NsrBbsh + "&swjg_dm=" + BgdCache.g_UserInfo.Swjg + "&nf=" + year;

            // This request gets its own empty cookie container instead of the shared static one,
            // so it sends no cookies from the login calls.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            CookieCollection cook = new CookieCollection();
            request.CookieContainer = new CookieContainer();
            request.CookieContainer.Add(cook);
            request.KeepAlive = true;

            // HTTP error statuses make GetResponse throw WebException, which this method does not
            // catch; on success the body is saved to disk and the file path is returned.
            HttpWebResponse cHttpWebResponse = (HttpWebResponse)request.GetResponse();

            if (cHttpWebResponse == null)
            {
                Console.WriteLine("下载办税文件未能得到响应！\r\n\r\n");
                return "-1";
            }
            else
                using (cHttpWebResponse)
                    return this.StreamToFile(cHttpWebResponse.GetResponseStream());
        }
        #endregion
        public string GetFkDataFileOld(string year)
        {

            // Same request as GetFkDataFileNew, with the same URL, cookies and return values.
            string Url = Scheme + "://" + DomainName + "/login/export?nsrsbh=" + BgdCache.g_UserInfo.NsrBbsh + "&swjg_dm=" + BgdCache.g_UserInfo.Swjg + "&nf=" + year;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            CookieCollection cook = new CookieCollection();
            request.CookieContainer = new CookieContainer();
            request.CookieContainer.Add(cook);
            request.KeepAlive = true;  
         
            HttpWebResponse cHttpWebResponse = (HttpWebResponse)request.GetResponse();

            if (cHttpWebResponse == null)
            {
                Console.WriteLine("下载办税文件未能得到响应！\r\n\r\n");
                return "-1";
            }
            else
                using (cHttpWebResponse)
                    return this.StreamToFile(cHttpWebResponse.GetResponseStream());
        }
        #region 保存办税文件到指定位置
        private string StreamToFile(Stream stream)
        {
            // The name is the current time with hh as a 12-hour hour, so a save at 14:05:09.1234
            // produces 020509 followed by 1234 for those parts. FileMode.Create overwrites a file
            // that already has that name.
            string fileName = Path.Combine(System.Windows.Forms.Application.StartupPath, System.DateTime.Now.ToString("yyyyMMddhhmmssffff") + ".zip");
            // 把 Stream 写入文件 
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                // Copies the whole response body. The file is closed by the using block; the
                // source stream is left for the caller to close.
                stream.CopyTo(fs);
            }

            return fileName;
        }
        #endregion  
        /// <summary>
        /// Returns the URL from a successful login, "-3" when the portal reports isSuccess=N, or
        /// "-4" when isSuccess is missing. Login errors surface as exceptions. The old flow is
        /// tried only when the new one returns "404", meaning its pre_login endpoint was not found.
        /// </summary>
        public string login(string userName, string pwd, string verificationCode)
        {
            string ret =  LoginNew(userName, pwd, verificationCode);
            if (ret.Equals("404"))
            {
                Console.WriteLine("新方式登录失败！开始尝试做老版本登录。。。");
                ret = loginOld(userName, pwd, verificationCode);
            }
            return ret;
        }
        /// <summary>
        /// Old-portal login flow: probe pre_login.do, post the credentials to it, read an integer
        /// flag, optionally scrape one-time fields, post to login.do, then follow the returned
        /// k1/k2 redirect.
        /// </summary>
        public string loginOld(string userName, string pwd, string verificationCode)
        {
            string resultStr = "";
            string uuid = "";
            string key = "";
            string qm = "";
            bool userNameEncrypt = false;

            // The handler output replaces the plain password in every request body below.
            this.encryptPass = this.encryptPassHandler(this, pwd, key);

            // Base form for login.do; yhm is swapped out later when the scraped fields are used,
            // and the zc_* fields are always added before the post.
            System.Collections.Generic.Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("yhm", userName);
            dict.Add("yhmm", this.encryptPass);
            dict.Add("_CodeStr", verificationCode);
            dict.Add("tyzh", "");

            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("utf-8");

            string url = Scheme + "://" + this.DomainName;
            // Pre-login body; keys and values are joined as given without URL encoding.
            string bodydata = "yhm=" + userName + "&yhmm=" + encryptPass + "&_CodeStr=" + verificationCode + "&tyzh=";
            string loginUrl = url + "/login.do";
            HttpWebResponse res;
            string preGetUrl = url + "/pre_login.do";
            // A GET probe decides whether this portal has pre_login.do at all; only a 404 ends the
            // flow with "404".
            res = CreateGetHttpResponse(preGetUrl);


            if (res.StatusCode.ToString().Equals("NotFound"))
            {
                Console.WriteLine("404 NotFound " + preGetUrl);
                return "404";
            }

            preGetUrl = url + "/pre_login.do";
            res = CreatePostHttpResponse(preGetUrl, bodydata, encoding);
            // The pre-login reply must be a bare integer, possibly with CRLF; anything else makes
            // Convert.ToInt32 throw FormatException.
            int preLoginFlag = Convert.ToInt32(GetResponseString(res, encoding).Replace("\r\n", ""));
            // In this flow, 2 means the scraped fields are skipped and sent empty. Any other value
            // fetches them from login.html and replaces yhm with the scraped uuid, base64-encoded
            // when the page asks for it.
            if (preLoginFlag != 2)
            {
                GetLoginAgs(ref uuid, ref key, ref qm, ref userNameEncrypt);
                Console.WriteLine("uuid=[" + uuid + "] key=[" + key + "] autograph=[" + qm + "] userNameEncrypt=[" + userNameEncrypt + "]");
                dict.Remove("yhm");
                if (userNameEncrypt)
                {
                    dict.Add("yhm", StringToBase64String(uuid));
                }
                else
                {
                    dict.Add("yhm", uuid);
                }
                dict.Add("zc_yhm", uuid);
                dict.Add("zc_yhmm", key);
                dict.Add("zc_qm", qm);
            }
            else
            {
                dict.Add("zc_yhm", "");
                dict.Add("zc_yhmm", "");
                dict.Add("zc_qm", "");
            }

            Console.WriteLine("登录数据=[" + dict.ToString() + "]");
            // This overload returns null on any failure, including HTTP errors.
            res = CreatePostHttpResponse(loginUrl, dict, encoding);

            string _str = GetResponseString(res, encoding);
            // A reply containing the error text aborts the login with ArgumentException.
            if (_str.Contains("登录错误") || _str == "登录错误")
            {
                throw new ArgumentException("登录失败");
            }
            if (_str.Contains("http"))
            {
                string[] temps = _str.Split('?');
                _str = Scheme + "://" + DomainName + temps[0] + "?isSuccess=Y&k1=" + temps[1].Split('=')[1] + "&k2=" + "&lx=" + 1;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string[] _kv;
            Console.WriteLine("_str=" + _str);
            // Without a '?', IndexOf returns -1 and the whole string is parsed as the query. Each
            // part must contain '=' or _kv[1] throws, a repeated key makes Add throw, and a value
            // is cut at its first '='. For example, isSuccess=Y&k1=V&k2=&lx=1 gives {isSuccess:Y,
            // k1:V, k2:"", lx:1}.
            _str = _str.Substring(_str.IndexOf("?") + 1);
            string[] _strArray = _str.Split('&');
            foreach (string s in _strArray)
            {
                _kv = s.Split('=');
                dic.Add(_kv[0], _kv[1]);
            }

            encoding = Encoding.GetEncoding("gb2312");
            // k2 defaults to empty so the redirect URL can always be built; k1 has no default, and
            // a missing k1 throws KeyNotFoundException.
            if (!dic.ContainsKey("k2"))
            {
                dic["k2"] = "";
            }
            if (dic.ContainsKey("isSuccess") && dic["isSuccess"].Equals("N"))
                return "-3";
            if (!dic.ContainsKey("isSuccess"))
                return "-4";
            // The redirect is requested so the session follows it, and its body is only logged.
            // The URL itself is what the method returns.
            string _Url = Scheme + "://" + this.DomainName + "/sbzs/ybsbzz/dcdrdzszz.do?k1=" + dic["k1"] + "&k2=" + dic["k2"] + "&lx=1";
            res = CreateGetHttpResponse(_Url);
            Console.WriteLine("登录响应结果=[" + GetResponseString(res, encoding) + "]");

            resultStr = _Url;
            Console.WriteLine("登录跳转：" + resultStr);
            return resultStr;
        }
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="userName">登录用户名</param>
        /// <param name="pwd">登录密码</param>
        /// <param name="_CodeStr">验证码</param>
        /// <returns></returns>
        public string LoginNew(string userName, string pwd, string _CodeStr)
        {
            string resultStr = "";
            string uuid = "";
            string key = "";
            string qm = "";
            bool userNameEncrypt = false;

            this.encryptPass = this.encryptPassHandler(this, pwd, key);

            // The login form starts with only nsrsbh; the scraped yhm, zc_yhm, zc_yhmm and zc_qm
            // fields are added below, and no password or captcha field is part of this form.
            System.Collections.Generic.Dictionary<string, string> dict = new Dictionary<string, string>
            {
                { "nsrsbh", userName },
            };
            
            string url = Scheme + "://" + this.DomainName;
            string bodydata = "yhm=" + userName + "&yhmm=" + this.encryptPass + "&_CodeStr=" + _CodeStr ;
            string loginUrl = url + "/login";
            HttpWebResponse res;
            string preGetUrl = url + "/pre_login";
            Console.WriteLine("验证nsrsbh,这一步之前可设置代理");
            // Unlike loginOld, there is no GET probe; this POST goes through the string overload,
            // which returns 404 responses instead of throwing, so the NotFound check below can be
            // reached.
            res = CreatePostHttpResponse(preGetUrl, bodydata, System.Text.Encoding.UTF8);

            if (res.StatusCode.ToString().Equals("NotFound"))
            {
                Console.WriteLine("404 NotFound " + preGetUrl);
                return "404";
            }
            int preLoginFlag = Convert.ToInt32(GetResponseString(res, System.Text.Encoding.UTF8).Replace("\r\n", ""));
            Console.WriteLine("校验结果=" + preLoginFlag);
            // Here a flag of 2 is treated as a rejected login, the reverse of loginOld, where 2
            // only skips the scraped fields.
            if (preLoginFlag == 2) {
                throw new ArgumentException("登录失败");
            }
            //userNameEncrypt 是否将用户名做 base64 编码
            this.GetLoginAgs(ref uuid, ref key, ref qm, ref userNameEncrypt);
            Console.WriteLine("uuid=[" + uuid + "] key=[" + key + "] autograph=[" + qm + "] userNameEncrypt=[" + userNameEncrypt + "]");
            if (userNameEncrypt)
            {
                dict.Add("yhm", StringToBase64String(uuid));
            }
            else
            {
                dict.Add("yhm", uuid);
            }
            dict.Add("zc_yhm", uuid);
            dict.Add("zc_yhmm", key);
            dict.Add("zc_qm", qm);

            Console.WriteLine("登录数据=[" + dict + "]");
            // 登录
            res = CreatePostHttpResponse(loginUrl, dict, System.Text.Encoding.UTF8);
            string _str = GetResponseString(res, System.Text.Encoding.UTF8);
            Console.WriteLine(_str);
            if (_str.Contains("登录错误") || _str == "登录错误")
            {
                throw new ArgumentException("登录失败");
            }
            // Same redirect rebuilding as in loginOld: the path before '?' gets the https host
            // prefix and only the first parameter's value becomes k1.
            if (_str.Contains("http"))
            {
                string[] temps = _str.Split('?');
                _str = Scheme + "://" + DomainName  + temps[0] + "?isSuccess=Y&k1=" + temps[1].Split('=')[1] + "&k2=" + "&lx=" + 1;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            string[] _kv;
            Console.WriteLine("_str=" + _str);
            // Same query parsing and limits as in loginOld: every part needs '=', keys must be
            // unique, and k1 must be present.
            _str = _str.Substring(_str.IndexOf("?") + 1);
            string[] _strArray = _str.Split('&');
            foreach (string s in _strArray)
            {
                _kv = s.Split('=');
                dic.Add(_kv[0], _kv[1]);
            }

            System.Text.Encoding encoding = Encoding.GetEncoding("gb2312");
            if (!dic.ContainsKey("k2"))
            {
                dic["k2"] = "";
            }
            if (dic.ContainsKey("isSuccess") && dic["isSuccess"].Equals("N"))
                return "-3";
            if (!dic.ContainsKey("isSuccess"))
                return "-4";
            // Uses the extensionless dcdrdzszz path of the new portal; the old flow uses
            // dcdrdzszz.do.
            string _Url = Scheme + "://" + this.DomainName + "/sbzs/ybsbzz/dcdrdzszz?k1=" + dic["k1"] + "&k2=" + dic["k2"] + "&lx=1";
            res = CreateGetHttpResponse(_Url);
            Console.WriteLine("登录响应结果=[" + GetResponseString(res, encoding) + "]");

            resultStr = _Url;
            Console.WriteLine("登录跳转："+  resultStr);
            return resultStr;
        }
        /// <summary>
        /// 获取登录需要用的参数
        /// </summary>
        /// <param name="_uuid"></param>
        /// <param name="_key"></param>
        /// <param name="_autograph"></param>
        /// <param name="userNameEncrypt"></param>
        public void GetLoginAgs(ref string _uuid, ref string _key, ref string _autograph, ref bool userNameEncrypt)
        {
            string loginUrl = Scheme + "://" + DomainName + "/login.html";
            HttpWebResponse cHttpWebResponse = CreateGetHttpResponse(loginUrl);
            var htmlResult = cHttpWebResponse == null ? "" : GetResponseString(cHttpWebResponse, Encoding.UTF8);
            Console.WriteLine("***********************getLoginAgs begin ***************************\r\n");
            Console.WriteLine("getLoginAgs URL=" + loginUrl + "\r\nhtmlResult=\r\n" + htmlResult);

            htmlResult = htmlResult.Substring(htmlResult.IndexOf("login.js"));
            htmlResult = htmlResult.Substring(htmlResult.IndexOf("submit()"));
            htmlResult = htmlResult.Substring(0, htmlResult.IndexOf("function encryptPress(i)"));

            _uuid = htmlResult;
            _key = htmlResult;
            _autograph = htmlResult;

            // The search for zc_yhm".value can't match the zc_yhmm assignment, because there the
            // character after zc_yhm is m rather than a quote.
            _uuid = _uuid.Substring(_uuid.IndexOf("zc_yhm\".value"));
            _uuid = _uuid.Substring(_uuid.IndexOf('\'') + 1);
            _uuid = _uuid.Substring(0, _uuid.IndexOf('\''));

            _key = _key.Substring(_key.IndexOf("zc_yhmm\".value"));
            _key = _key.Substring(_key.IndexOf('\'') + 1);
            _key = _key.Substring(0, _key.IndexOf('\''));

            _autograph = _autograph.Substring(_autograph.IndexOf("zc_qm\".value"));
            _autograph = _autograph.Substring(_autograph.IndexOf('\'') + 1);
            _autograph = _autograph.Substring(0, _autograph.IndexOf('\''));

            Console.WriteLine("before :yhm[" + _uuid + "] yhmm[" + _key + "] qm[" + _autograph + "]");

            // The flag is true when the body of base64users() between the first { and the next }
            // is not blank. An empty function body therefore sends the username as it is.
            var userNameCheck = htmlResult;
            userNameCheck = userNameCheck.Substring(userNameCheck.IndexOf("base64users()"));
            userNameCheck = userNameCheck.Substring(userNameCheck.IndexOf("{") + 1);
            userNameCheck = userNameCheck.Substring(0, userNameCheck.IndexOf("}"));

            userNameEncrypt = (userNameCheck.Trim().Length != 0);
         
            Console.WriteLine("after:yhm[" + _uuid + "] yhmm[" + _key + "] qm[" + _autograph + "]" + " userNameEncrypt[" + userNameEncrypt + "]");
            Console.WriteLine("***********************getLoginAgj end ***************************\r\n");
        }
        /// <summary>
        /// 密码加密 
        /// </summary>
        /// <param name="pass"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string EncryptPass(string pass, string key)
        {
            key = key.Split(new string[] { "~~`" }, StringSplitOptions.RemoveEmptyEntries)[0];
            string hmacHex = EncryptDecrypt.EnCryptSRC(pass, key).ToUpper();
            string shaHex = Sha256Util.GetSha256FromString(hmacHex).ToUpper();
            Console.WriteLine("c.Length-32=[" + (shaHex.Length-32) + "] key=" + key + "");
            shaHex = shaHex.Substring(shaHex.Length - 32);
            return hmacHex + shaHex.ToUpper();
        }

        /// <summary>
        /// 指定编码方式的字符串转换为Base64字符串
        /// </summary>
        /// <param name="value">当value为空为返回空字符串</param>
        /// <returns></returns>
        public static string StringToBase64String(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
                return Convert.ToBase64String(bytes);
            }
            else
            {
                return "";
            }
        }

        #region 使用GET方式，创建HTTP请求，返回请求的HttpWebResposne
        /// <summary>
        /// 使用GET方式，创建Web请求，返回请求的HttpWebResposne
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static HttpWebResponse CreateGetHttpResponse(string url)
        {
            Console.WriteLine("一般GET请求：" + url);
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.UserAgent = DefaultUserAgent;
                request.Accept = "*/*";
                request.CookieContainer = cookie;
                return request.GetResponse() as HttpWebResponse;
            }
            catch (WebException EX)
            {
                Console.WriteLine(EX.Message);
                if (EX.Response != null)
                    return EX.Response as HttpWebResponse;
            }
            catch (Exception EX)
            {
                Console.WriteLine(EX.Message);
            }
            return null;
        }
        #endregion

        #region 创建使用POST方式，创建IDictionary<string, string> 参数字符串的HTTP请求，返回请求的HttpWebResposne
        /// <summary>
        /// 创建使用POST方式，创建IDictionary<string, string> 参数字符串的HTTP请求，返回请求的HttpWebResposne
        /// </summary>
        /// <param name="url"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters, Encoding encode)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }
            HttpWebRequest req = null;
            try
            {
                // 设置HttpWebRequest基本信息
                req = WebRequest.Create(url) as HttpWebRequest;
                req.UserAgent = DefaultUserAgent;
                req.Method = "POST";

                req.Accept = "*/*";
                req.ContentType = "application/x-www-form-urlencoded";
                req.CookieContainer = cookie;

                if (parameters != null)
                {
                    using (Stream stream = req.GetRequestStream())
                    {
                        // i counts the pairs written, so '&' goes only between pairs: {a:1, b:2}
                        // becomes a=1&b=2.
                        StringBuilder builder = new StringBuilder();
                        int i = 0;
                        foreach (var item in parameters)
                        {
                            if (i > 0)
                                builder.Append("&");
                            builder.AppendFormat("{0}={1}", item.Key, item.Value);
                            i++;
                        }

                        byte[] data = encode.GetBytes(builder.ToString());
                        stream.Write(data, 0, data.Length);
                    }
                }
                return req.GetResponse() as HttpWebResponse;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return null;
            }
            finally
            {
                if (req != null)
                {
                    req = null;
                }
            }
        }
        #endregion

        #region 将相应流转换为字符串
        /// <summary>
        /// 将相应流转换为字符串
        /// </summary>
        /// <param name="webresponse"></param>
        /// <param name="encode"></param>
        /// <returns></returns>
        public static string GetResponseString(HttpWebResponse webresponse, Encoding encode)
        {
            StreamReader reader = null;
            Stream stream = null;
            String retString;
            try
            {
                stream = webresponse.GetResponseStream();
                reader = new StreamReader(stream, encode);
                retString = reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return null;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
                if (reader != null)
                    reader.Close();
            }
            return retString;
        }
        #endregion
        /// <summary>
        /// Sends tempdata exactly as given, encoded with encode, and sends no body when it is null.
        /// An HTTP error that has a response, such as 404, returns that response. A WebException
        /// without a response is rethrown, and other exceptions also reach the caller.
        /// </summary>
        public static HttpWebResponse CreatePostHttpResponse(string url, string tempdata, Encoding encode)
        {
            Console.WriteLine("POST URL= " + url);
            Console.WriteLine("POST Encoding= " + encode);

            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }

            HttpWebRequest req = null;
            try
            {
                // 设置HttpWebRequest基本信息
                req = WebRequest.Create(url) as HttpWebRequest;
                req.Method = "POST";
                req.Accept = "*/*";
                req.ContentType = "application/x-www-form-urlencoded";

                req.UserAgent = DefaultUserAgent;
                req.CookieContainer = cookie;
                // 填充POST数据
                if (tempdata != null)
                {
                    using (Stream stream = req.GetRequestStream())
                    {

                        byte[] data = encode.GetBytes(tempdata);
                        stream.Write(data, 0, data.Length);

                    }
                }
                // 发送POST数据请求服务器
                return req.GetResponse() as HttpWebResponse;


            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                    throw;
                return ex.Response as HttpWebResponse;
            }
            finally
            {
                if (req != null)
                {
                    req = null;
                }
            }
        }
        #region 使用GET方式，创建HTTP请求，返回请求的HttpWebResposne,chuangjian请可以用的
        /// <summary>
        /// 使用GET方式，创建请可以用的（kexiyongde）HTTP请求，返回请求的HttpWebResposne
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string CreateGetHttpResponseChunked(string url, Encoding encode)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                if (request != null)
                {
                    // 设置HttpWebRequest基本信息
                    request.Method = "GET";
                    request.Accept = "*/*";
                    request.ContentType = "application/x-www-form-urlencoded";

                    request.UserAgent = DefaultUserAgent;
                    request.CookieContainer = cookie;

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (Stream stream = response.GetResponseStream())
                        {
                            using (StreamReader sr = new StreamReader(stream, encode))
                            {
                                char[] buffer = new char[256];
                                int readBytes = 0;
                                StringBuilder result = new StringBuilder();
                                // Read returns the number of characters filled, so only that many
                                // are appended, and 0 marks the end of the stream.
                                while ((readBytes = sr.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    result.Append(new string(buffer, 0, readBytes));
                                }
                                return result.ToString();
                            }
                        }
                    }
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return string.Empty;
            }
        }

        #endregion
        /// <summary>
        /// Builds the same form body as CreatePostHttpResponse, then reads the reply in
        /// 256-character blocks and disposes it. Returns the text, or null on any failure, HTTP
        /// error statuses included.
        /// </summary>
        public static string CreatePostHttpResponseChunked(string url, IDictionary<string, string> parameters, Encoding encode)
        {


            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }
            HttpWebRequest req = null;
            try
            {
                // 设置HttpWebRequest基本信息
                req = WebRequest.Create(url) as HttpWebRequest;
                req.UserAgent = DefaultUserAgent;
                req.Method = "POST";

                req.Accept = "*/*";
                req.ContentType = "application/x-www-form-urlencoded";
                req.CookieContainer = cookie;

                if (parameters != null)
                {
                    using (Stream stream = req.GetRequestStream())
                    {
                        StringBuilder builder = new StringBuilder();
                        int i = 0;
                        foreach (var item in parameters)
                        {
                            if (i > 0)
                                builder.Append("&");
                            builder.AppendFormat("{0}={1}", item.Key, item.Value);
                            i++;
                        }

                        byte[] data = encode.GetBytes(builder.ToString());
                        stream.Write(data, 0, data.Length);
                    }
                }
                using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader sr = new StreamReader(stream, encode))
                        {
                            char[] buffer = new char[256];
                            int readBytes = 0;
                            StringBuilder result = new StringBuilder();
                            while ((readBytes = sr.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                result.Append(new string(buffer, 0, readBytes));
                            }
                            return result.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return null;
            }
            finally
            {
                if (req != null)
                {
                    req = null;
                }
            }
        }

        /// <summary>
        /// Same as the overload above, but also sends _Referer as the Referer header.
        /// </summary>
        public static string CreatePostHttpResponseChunked(string url, string _Referer, IDictionary<string, string> parameters, Encoding encode)
        {


            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }
            HttpWebRequest req = null;
            try
            {
                // 设置HttpWebRequest基本信息
                req = WebRequest.Create(url) as HttpWebRequest;
                req.UserAgent = DefaultUserAgent;
                req.Method = "POST";
                req.Referer = _Referer;
                req.Accept = "*/*";
                req.ContentType = "application/x-www-form-urlencoded";
                req.CookieContainer = cookie;

                if (parameters != null)
                {
                    using (Stream stream = req.GetRequestStream())
                    {
                        StringBuilder builder = new StringBuilder();
                        int i = 0;
                        foreach (var item in parameters)
                        {
                            if (i > 0)
                                builder.Append("&");
                            builder.AppendFormat("{0}={1}", item.Key, item.Value);
                            i++;
                        }

                        byte[] data = encode.GetBytes(builder.ToString());
                        stream.Write(data, 0, data.Length);
                    }
                }
                using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader sr = new StreamReader(stream, encode))
                        {
                            char[] buffer = new char[256];
                            int readBytes = 0;
                            StringBuilder result = new StringBuilder();
                            while ((readBytes = sr.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                result.Append(new string(buffer, 0, readBytes));
                            }
                            return result.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return null;
            }
            finally
            {
                if (req != null)
                {
                    req = null;
                }
            }
        }
        /// <summary>
        /// Sent as User-Agent on every request made by the shared static helpers; the download
        /// methods build their own requests and don't set it.
        /// </summary>
        private static readonly string DefaultUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 2.0.50727; .NET CLR 1.1.4322; .NET CLR 3.0.04506.648; .NET CLR 3.5.21022)";

        #endregion
    }
}
