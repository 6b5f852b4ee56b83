/*
 * The parts of the login answer the main window reads besides the company record: the tax number
 * (PID + CMCode), company name and number, the app the client runs as, and for each privilege entry
 * its menu code and admin flag. The start copies them into Global.
 */
using System;
using Newtonsoft.Json;

namespace BgdDown
{
    public partial class LoginResult
    {
        [JsonProperty(PropertyName = "pid")]
        public string pid { get; set; }
        [JsonProperty(PropertyName = "cmcode")]
        public string cmcode { get; set; }
        [JsonProperty(PropertyName = "cmname")]
        public string cmname { get; set; }
        [JsonProperty(PropertyName = "cmno")]
        public string cmno { get; set; }
        [JsonProperty(PropertyName = "app")]
        public AppInfo app { get; set; }
        /// <summary>
        /// 发票购进/实收权限级别
        /// </summary>
        [JsonProperty(PropertyName = "fpright")]
        public int fpright { get; set; }

        /// <summary>
        /// 产品信息
        /// </summary>
        public CpInfo GetProductInfo()
        {
            return new CpInfo() { cp_name = enterpriseInfo.CpName, xmdm = enterpriseInfo.CpCode };
        }

        /// <summary>
        /// 圈子（代理）产品信息
        /// </summary>
        public CpInfo GetCoterieInfo()
        {
            return new CpInfo() { cp_name = agentinfo.AgentProduct, xmdm = agentinfo.Code };
        }
    }

    public class CpInfo
    {
        public string cp_name { get; set; }
        public string xmdm { get; set; }
    }

    public class AppInfo
    {
        public string WxAppId { get; set; }
    }

    public partial class Privilege
    {
        /// <summary>
        /// 菜单编码，如BgdDown_Index
        /// </summary>
        public string Code { get; set; }
        public bool IsAdmin { get; set; }
    }
}
