/*
 * Holds per-instance state: a WebSite, a LoginPar, and callback fields for logging, search,
 * pre-download checks, data queries and completion. The two lock objects, _isEnterBSHZQD and
 * rdtime, are static, so every instance in the process shares them.
 */
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using System;

namespace CalsaLia
{
    public class EmlInvtHelper
    {
        private static readonly object thread_Lock_1 = new object();
        private static readonly object thread_Lock_2 = new object();
        private static bool _isEnterBSHZQD = false;
        private WebSite _webSite;
        private LoginPar _loginPar;
        private WriteLogHandler msg_log = null;
        private SearchEmsInvtListHandler msg_searchEmsInvtList = null;
        private DownLoadBeforeHandler msg_downLoadBefore = null;
        private QueryEmsInvtDataHandler msg_queryEmsInvtData = null;
        private QueryEmsInvtFinishHandler msg_queryEmsInvtFinish = null;
        private Func<string, string, string> msg_ExecuteReceiverAgentScript = null;

        private static string rdtime = null;
    }
}
