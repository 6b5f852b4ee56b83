/*
 * Sends an error message to the server as a one-entry log list. It reuses the tax-bill tool's
 * login and download-count upload, and the login must come first because its token authorizes the
 * upload.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ValbeRex.API
{
    public class APIErrLog
    {
        /// <summary>
        /// 出错日志类
        /// </summary>
        /// <param name="message"></param>
        public static void AddLog(string message)
        {
            // The empty catch swallows every exception, including a null login result, so logging
            // never throws back to the caller.
            try
            {
                Dictionary<string, string> logEntry = new Dictionary<string, string> {
                    {"CatalogName","API出错信息"},{"CatalogInfo",message},{"UpdateTime",System.DateTime.Now.ToString()}
                };
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                list.Add(logEntry);
                Result<dynamic> loginResult= Factory.CreateInstance<GsAPI>().TaxLogin<dynamic>("", 2000, "", "");
                if (loginResult.Data != null && string.IsNullOrEmpty(loginResult.Msg))
                    Factory.CreateInstance<GsAPI>().UpdateDownTaxCount<dynamic>("", JsonConvert.SerializeObject(new { List = list }), loginResult.Data.token);
            }
            catch { }

        }
    }
}
