/*
 * Posts a single unencoded cpcode field to api/SWRelated/Login through APIRequestObject.GetHtml
 * and returns its Result<T>.
 */
using Newtonsoft.Json;

namespace ValbeRex.API
{
    public  class SwAPI
    {
        /// <summary>
        /// SW的三个产品统计、财政、顺为共存
        /// </summary>
        /// <param name="cpcode">公司编码</param>
        public Result<T> DaltatraLogin<T>(string cpcode)
        {
            string url = "api/SWRelated/Login";
            string strData = $"cpcode={cpcode}";            
            return APIRequestObject.GetHtml<T>(url, strData);

        }
    }
}
