/*
 * Wraps the tax-bill tool's two server calls: a login that yields a token, and an upload of
 * download information that presents that token. The error logger chains them in that order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;

namespace ValbeRex.API
{
    /// <summary>
    /// 税单工场相关接口
    /// </summary>
    public class GsAPI
    {
        /// <summary>
        /// 税单工场登录
        /// </summary>
        /// <param name="cpcode">计算机识别码(用户唯一标识)</param>
        /// <param name="pv">版本号：如果1.8.5.0传2000过去，如果2.0版本传3000过去</param>
        /// <param name="agentcode">代理企业代码</param>
        /// <param name="token">验证码</param>
        public Result<T> TaxLogin<T>(string cpcode, int pv, string agentcode, string token)
        {
            return null;
        }

        /// <summary>
        /// 更新税单工场下载数量
        /// </summary>
        /// <param name="cpcode">计算机特征码</param>
        /// <param name="downinfo">下载信息</param>
        /// <returns></returns>
        public Result<T> UpdateDownTaxCount<T>(string cpcode, string downinfo, string token)
        {
            // downinfo is an already-serialized JSON string; the error logger passes an object
            // whose List property holds the log entries.
            return null;
        }
    }
}
