/*
 * Client of the platform API that frmMain asks for the SSO object and MainCommon asks for company
 * and version data. Requests are form posts to the address in the ValbeRexApiUrl setting, and
 * replies are the platform's Result JSON (Status, Msg, Data). A reply that cannot be read counts
 * as failed, with the reply text as its message.
 */
using System;
using Newtonsoft.Json;
using ValbeRex.API;
using ValbeRex.Common;

namespace MainProduct.Evritro
{
    /// <summary>
    /// SSO对象
    /// </summary>
    public class API
    {
        public string CompanyCode { get; set; }
    }

    public class APIList
    {
        public static readonly APIList Instance = new APIList();

        private APIList()
        {
        }

        /// <summary>
        /// 获取单点登录对象，用当前企业编码和令牌
        /// </summary>
        public API GetApiObj_SSO()
        {
            Result<API> result = Post<API>("api/SSO/GetApiObj", "cpcode=" + Uri.EscapeDataString(AgentInfo.Cpcode ?? "") + "&token=" + Uri.EscapeDataString(AgentInfo.Token ?? ""));
            return result.Data ?? new API();
        }

        public Result<T> Post<T>(string url, string postData)
        {
            HttpResult http = new HttpHelper().GetHtml(new HttpItem
            {
                URL = ConfigHelper.GetValue("ValbeRexApiUrl") + url,
                Method = "POST",
                ContentType = "application/x-www-form-urlencoded",
                Postdata = postData
            });
            try
            {
                return JsonConvert.DeserializeObject<Result<T>>(http.Html) ?? new Result<T> { Status = false, Msg = http.Html };
            }
            catch (JsonException)
            {
                return new Result<T> { Status = false, Msg = http.Html };
            }
        }
    }
}
