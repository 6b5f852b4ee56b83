/*
 * Performs the sign-in and prepares the menu pages the data queries depend on. Login first probes
 * a fixed portal page to confirm the platform answers. It then posts two JSON requests to the
 * login URL, the second also built with the captcha text and a time value derived from
 * GetServerTime. On success, Login copies the resulting cookie into cookies_tcorp. EnterTopMenu
 * and EnterLeftMenu refresh cookies_tcorp through SetCookie, using the login URL and the menu
 * address chosen by GetLeftMenuUrl, and ReEnterMenu runs both with a pause. Each method logs and
 * swallows its own exceptions, so callers see only false or an unchanged cookie.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Dravodor.Priretor.Model;

namespace Dravodor.Priretor
{
    public partial class ShfhHelper
    {
        /// <summary>
        /// 登录服务
        /// </summary>
        /// <returns></returns>
        private bool Login()
        {
            // Returns true only when both sign-in posts come back non-empty and without the
            // captcha failure text. Empty replies and exceptions give false, and only an exception
            // in the sign-in steps also raises LoginErrMsg.
            WriteLog("********开始登陆********", 0);
            try
            {
                WriteLog("********开始检测审核平台连接状态********", 0);
                try
                {
                    #region 
                    string requestSpeedUrl = "https://portal.example/core/action.jsp?system=System&user=USER-SELECT-WEBDIRECTORYPAGE@index@org_code^user_org_code";
                    // The reachability probe passes cookies_priretor by ref, so it runs with the
                    // cookie GetYzm set up.
                    var speedResult = HttpHelper.GetHtmlPriretor(requestSpeedUrl, "", ref cookies_priretor, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                    // An empty reply counts as no connection and stops before any credentials are
                    // sent.
                    if (string.IsNullOrEmpty(speedResult))
                    {
                        WriteLog("********与审核平台连接失败********", 0);
                        return false;
                    }
                    #endregion
                    WriteLog("********结束检测审核平台连接状态********", 0);
                }
                catch (Exception ex)
                {
                    WriteLog("********与审核平台连接失败********", 1);
                    return false;
                }

                WriteLog("********开始登陆校验********", 0);
                try
                {
                    #region 
                    string firstPostdata = "{\"headers\":\"\",\"body\":[{\"role_code\"\"\",\"check\":\"\",\"timestamp\":\"{{timestamp}}\",\"clienttime\":\"{{clientime}}\"}]}";
                    // Placeholders are replaced in a chain; the timestamp is taken five seconds
                    // ahead of the client time, both formatted by getTimestamp.
                    firstPostdata = firstPostdata.Replace("{{org_code}}", _loginPar.orgCode)
                                         .Replace("{{user_code}}", _loginPar.userCode)
                                         .Replace("{{pwd}}", _loginPar.pwd)
                                         .Replace("{{timestamp}}", getTimestamp(DateTime.Now.AddSeconds(5)))
                                         .Replace("{{clientime}}", getTimestamp(DateTime.Now));

                    string loginUrl = UrlHelper.GetPriretorUrl(PriretorDataType.Login);
                    List<KeyValuePair<string, string>> firstParamList = new List<KeyValuePair<string, string>>();
                    firstParamList.Add(new KeyValuePair<string, string>("json", firstPostdata));
                    // cookies_priretor is emptied right before the first post, so the cookie kept
                    // from here on is the one the sign-in replies set.
                    cookies_priretor = string.Empty;
                    // The JSON travels as a single form field named json, with the sign-in page as
                    // referrer.
                    var firstResult = HttpHelper.PostHtmlPriretor(loginUrl, UrlHelper.GetPriretorUrl2(PriretorDataType.Login), firstParamList, ref cookies_priretor, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                    if (string.IsNullOrEmpty(firstResult))
                    {
                        WriteLog("********登陆校验第一步失败********", 0);
                        return false;
                    }
                    // On this text the sign-in stops with false; the user has to fetch a new image
                    // through GetYzm and call Login again.
                    if (firstResult.IndexOf("验证码错误") >= 0)
                    {
                        WriteLog("********验证码错误********", 0);
                        return false;
                    }
                    // timestamp is the whole local-minus-server gap in ticks and clientime only
                    // its seconds component. Example: a gap of 1 min 30.5 s gives 905000000 and
                    // 30.
                    TimeSpan ts = DateTime.Now - GetServerTime();
                    string timestamp = ts.Ticks.ToString();
                    string clientime = ts.Seconds.ToString();
                    #endregion
                    WriteLog("********结束登陆校验********", 0);
                    #region
                    string secondPostdata = "{\"headers\":\"\",\"body\":[{\"role_code\"\"\",\"check\":\"\",\"timestamp\":\"{{timestamp}}\",\"clienttime\":\"{{clientime}}\"}]}";
                    // This chain also replaces {{check}} with the captcha text from _loginPar and
                    // uses the server-based times computed above.
                    secondPostdata = secondPostdata.Replace("{{org_code}}", _loginPar.orgCode)
                                         .Replace("{{user_code}}", _loginPar.userCode)
                                         .Replace("{{pwd}}", _loginPar.pwd)
                                         .Replace("{{check}}", _loginPar.check)
                                         .Replace("{{timestamp}}", timestamp)
                                         .Replace("{{clientime}}", clientime);


                    List<KeyValuePair<string, string>> secondParamList = new List<KeyValuePair<string, string>>();
                    secondParamList.Add(new KeyValuePair<string, string>("json", secondPostdata));
                    // cookies_priretor passes by ref again, so the cookie from the first post carries
                    // into the second.
                    var secondResult = HttpHelper.PostHtmlPriretor(loginUrl, UrlHelper.GetPriretorUrl2(PriretorDataType.Login), secondParamList, ref cookies_priretor, "Mozilla/5.0 (Windows NT 6.1; Win64; x64; rv:61.0) Gecko/20100101 Firefox/54.0");
                    if (string.IsNullOrEmpty(secondResult))
                    {
                        WriteLog("********登陆校验第二步失败********", 0);

                        return false;
                    }
                    if (secondResult.IndexOf("验证码错误") >= 0)
                    {
                        WriteLog("********验证码错误********", 0);
                        return false;
                    }
                    #endregion
                    WriteLog("********结束登陆********", 0);

                    // The query cookie takes the new session only after both posts pass, so a
                    // failed sign-in leaves cookies_tcorp as it was.
                    cookies_tcorp = cookies_priretor;
                    return true;

                }
                catch (Exception ex)
                {
                    WriteLog("********登陆到" + UrlHelper.GetPriretorUrl(PriretorDataType.Login) + "发生异常********", 1);
                    LoginErrMsg("登陆发生异常");
                    return false;

                }

            }
            catch (Exception ex)
            {
                WriteLog("********登陆服务异常********", 1);
                return false;
            }
        }


        /// <summary>
        /// 进入顶部菜单
        /// </summary>
        private void EnterTopMenu()
        {
            // cookies_tcorp takes whatever SetCookie returns for the login URL; on an exception
            // the assignment never happens and the old cookie stays.
            try
            {

                string loginRequest = UrlHelper.GetPriretorUrl(PriretorDataType.Login);
                cookies_tcorp = SetCookie(loginRequest);

            }
            catch (Exception ex)
            {
                WriteLog("********进入顶部菜单异常********", 1);
            }
        }

        /// <summary>
        /// 进入左侧菜单
        /// </summary>
        /// <param name="_LeftMenuType"></param>
        private void EnterLeftMenu(PrireTorData _LeftMenuType)
        {
            try
            {
                // Same pattern for the menu page of the given data kind; the address comes from
                // GetLeftMenuUrl.
                string requestHoMenuUrl = GetLeftMenuUrl(_LeftMenuType);
                cookies_tcorp = SetCookie(requestHoMenuUrl);

            }
            catch (Exception ex)
            {
                WriteLog("********进入左侧菜单异常********", 1);
            }
        }

        /// <summary>
        /// 重新接入
        /// </summary>
        /// <param name="_leftMenu"></param>
        private void ReEnterMenu(PrireTorData _leftMenu)
        {
            try
            {
                // Top menu first, then a fixed 3 s pause, then the left menu; each query method
                // calls this from its finally block.
                EnterTopMenu();
                System.Threading.Thread.Sleep(3000);

                EnterLeftMenu(_leftMenu);

            }
            catch (Exception ex)
            {
                WriteLog("********重新接入菜单异常********", 1);
            }
        }

        /// <summary>
        /// 左侧菜单URL
        /// </summary>
        /// <param name="_leftMenu"></param>
        /// <returns></returns>
        private string GetLeftMenuUrl(PrireTorData _leftMenu)
        {
            // Starts empty, so a value outside the four listed cases returns an empty string,
            // which is then passed to SetCookie.
            string leftMenuUrl = string.Empty;
            try
            {
                // Each data kind maps to its own fixed menu address; a new kind needs its own case
                // here.
                switch (_leftMenu)
                {
                    case PrireTorData.YSHK:
                        #region
                        leftMenuUrl = @"http://203.0.113.10/file/PAGE-ROLE-8-MENU@YSHK";
                        break;
                    #endregion
                    case PrireTorData.YQSK:
                        #region
                        leftMenuUrl = @"http://203.0.113.10/file/PAGE-ROLE-8-MENU@YQSK";
                        break;
                    #endregion
                    case PrireTorData.YFHK:
                        #region
                        leftMenuUrl = @"http://203.0.113.10/file/PAGE-ROLE-8-MENU@YFHK";
                        break;
                    #endregion
                    case PrireTorData.YQFK:
                        #region
                        leftMenuUrl = @"http://203.0.113.10/file/PAGE-ROLE-8-MENU@YQFK";
                        break;
                    #endregion
                }

                return leftMenuUrl;
            }
            catch (Exception ex)
            {
                WriteLog("********获取菜单URL发生异常********", 1);
                return leftMenuUrl;
            }
        }
    }
}
