/*
 * Holds a site profile as settable strings plus a test flag, and builds login, index and service
 * URLs by appending fixed paths to settable base addresses. The derived URLs read their base at
 * each get, so the base must be set first; a null base yields only the path, since C# concatenates
 * null as empty.
 */
namespace CalsaLia
{
    public partial class WebSite
    {
        public string cntCode { get; set; }
        public string cntGljgName { get; set; }
        public string cntId { get; set; }
        public string cntIdentify { get; set; }
        public string cntOnlineTime { get; set; }
        public string cntSite { get; set; }
        public string cntSite2 { get; set; }
        public string cntSite3 { get; set; }
        public string cntTel { get; set; }
        public string cntTitle { get; set; }
        public string cntTxt { get; set; }
        public string cntType { get; set; }
        public string saasSite { get; set; }
        public bool IsTestSite { get; set; }
        /// <summary>
        /// Joins BaseUrl_JGMYSC and "/login", so a base of "X" gives "X/login".
        /// </summary>
        public string LoginUrl
        {
            get { return BaseUrl_JGMYSC + @"/login"; }
        }
        /// <summary>
        /// Follows the same pattern as LoginUrl, but against BaseUrl_BSHZQD.
        /// </summary>
        public string LoginUrl2
        {
            get
            {
                return BaseUrl_BSHZQD + @"/login";
            }
        }
        public string IndexUrl
        {
            get
            {
                return BaseUrl_JGMYSC + @"/index";
            }
        }
        public string BaseUrl_HWSB
        {
            get; set;
        }
        public string BaseUrl_SFZF
        {
            get; set;
        }
        public string BaseUrl_JGMYSC
        {
            get; set;
        }
        public string BaseUrl_BSHZQD
        {
            get; set;
        }
        public string BaseUrl_JGMYZC
        {
            get; set;
        }
        public string BaseUrl_DaltaTraLwJc
        {//DaltaTraLwJc_MobileService::舱口图上报接口
            get; set;
        }
        /// <summary>
        /// Read-only, derived from BaseUrl_JGMYSC like LoginUrl and IndexUrl.
        /// </summary>
        public string BaseUrl_DaltaTra
        {//DaltaTra_MobileService::集装箱舱图畅泊接口客户端
            get { return BaseUrl_JGMYSC + @"/DaltaTra_MobileService/a036wserv/DaltaTra_MobileService"; }
        }
        /// <summary>
        /// Derived from BaseUrl_BSHZQD, so it shares its base with LoginUrl2.
        /// </summary>
        public string BaseUrl_UserServer
        {
            get { return BaseUrl_BSHZQD + @"/UserServer/a036/println/UserService"; }
        }
        /// <summary>
        /// No derived URL in this class reads this value.
        /// </summary>
        public string BaseUrl
        {
            get; set;
        }
        public WebSite()
        {
        }
    }
}
