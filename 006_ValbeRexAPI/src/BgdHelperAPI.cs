/*
 * Groups the customs-declaration helper's client calls: a login keyed by the computer
 * identification code, a report of downloaded declarations, and an invitation lookup. Each method
 * is generic in its payload type and returns null for every input, so callers must check the
 * result before reading it.
 */
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
namespace ValbeRex.API
{
    /// <summary>
    /// 报关单帮手接口方法
    /// </summary>
    public class BgdHelperAPI
    {
        /// <summary>
        /// 报关单帮手登录
        /// </summary>
        /// <param name="cpcode">计算机识别码(用户唯一标识)</param>
        /// <param name="pv"></param>
        /// <param name="agentcode">代理企业代码</param>
        /// <param name="token">验证码</param>
        public Result<T>BgdLogin<T>(string cpcode,string pv,string agentcode,string token) 
        {
            // Unlike TaxLogin, the version value pv arrives here as a string, not an int.
            return null;
        }

        /// <summary>
        /// 更新报关单帮手下载数量
        /// </summary>
        /// <param name="cpcode">计算机特征码</param>
        /// <param name="list">报关单下载列表</param>
        /// <returns></returns>
        public Result<T> UpdateDownBgdCount<T>(string cpcode, List<object> list,string token)
        {
            // The list holds untyped objects, and nothing here inspects or serializes it.
            return null;
        }

        /// <summary>
        /// 用计算机特征码获取邀请信息
        /// </summary>
        /// <param name="cpcode">计算机特征码</param>
        /// <returns></returns>
        public Result<T> GetInviteInfo<T>(string cpcode)
        {
            // Unlike the other two calls, this lookup takes no token, only the computer feature
            // code.
            return null;
        }
    }
}
