using ValbeRex.Common;

namespace CalsaLia.SdwsBg
{
    /// <summary>
    /// Addresses of the single-window declaration portal; the base comes from the setting
    /// SingleWindowUrl, so it can be pointed at a local stand-in.
    /// </summary>
    public static class DownloadBgd
    {
        public static string BaseUrl
        {
            get { return (ConfigHelper.GetValue("SingleWindowUrl") ?? "http://127.0.0.1:8020").TrimEnd('/'); }
        }

        public static string LoginUrl
        {
            get { return BaseUrl + "/login"; }
        }

        /// <summary>
        /// 报关单回执查询（按统一编号）
        /// </summary>
        public static string DecRetUrl
        {
            get { return BaseUrl + "/decRet/queryDecRet"; }
        }
    }
}
