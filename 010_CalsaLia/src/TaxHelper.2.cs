namespace CalsaLia
{
    public class TaxHelper
    {
        /// <summary>
        /// Static lock objects are shared by every TaxHelper instance, so they serialize work
        /// across all instances, not per instance.
        /// </summary>
        static readonly object thread_Lock_Tax = new object();
        static readonly object thread_Lock2_Tax = new object();
        static readonly object thread_Lock_Zip = new object();
        /// <summary>
        /// Static, so this flag is shared across all instances.
        /// </summary>
        static bool _isEnterSFZF;
        string rdtime;
        WebSite _webSite;
        LoginPar _loginPar;

        public bool IsWzf;

        public event WriteLogHandler OnWriteLog;

        public event SearchTaxListHandler OnSearchTaxList;

        public event QueryTaxDataHandler OnQueryTaxData;

        public event DownLoadBeforeHandler OnDownLoadBefore;

        public event QueryTaxFinishHandler OnQueryTaxFinish;
    }
}
