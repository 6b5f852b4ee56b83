/*
 * Wraps two endpoints under api/JinGanMeiYingRelated: each method builds a form body from its
 * arguments and posts it through APIRequestObject.GetHtml, which returns the decoded Result<T>.
 */
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Web;

namespace ValbeRex.API
{
    public  class EvritroGateway
    {
        /// <summary>
        /// 金干媒颖登录方法
        /// </summary>
        /// <param name="cpcode">公司编码</param>
        /// <param name="pv">产品版本：1统计版、2财政、3顺为统计、4顺为财政、5统计进销存专业版、6统计进销存专业无限户版、7统计进销存专业S版、8统计进销存专业S无限户版、9进销存简易版、10财政进销存简易版</param>
        /// <param name="agentcode">SW代理商编码</param>
        /// <returns>data:客户名</returns>
        public Result<T> JamyLogin<T>(string cpcode, int pv, string agentcode, string token)
        {
            string url = "api/JinGanMeiYingRelated/Login";
            // Values go in without URL encoding, so they must not contain '&', '=' or other
            // characters that have meaning in a form body.
            string strData = $"cpcode={cpcode}" +
                $"&pv={pv}" +
                $"&agentcode={agentcode}" +
                $"&token={token}";       
            return APIRequestObject.GetHtml<T>(url, strData);

        }

        public Result<T> UpdateDownEvritroCount<T>(string cpcode, string downinfo, string token)
        {
            string url = "api/JinGanMeiYingRelated/UpdateDownEvritroCount";
            // Same unencoded form layout, with downinfo sent as raw text.
            string strData = $"cpcode={cpcode}" +
                $"&downinfo={downinfo}" +
                $"&token={token}";
            return APIRequestObject.GetHtml<T>(url, strData);
        }
    }
}
