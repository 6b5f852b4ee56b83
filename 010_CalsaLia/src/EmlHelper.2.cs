using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using System;

namespace CalsaLia
{
    /// <summary>
    /// Per-instance site, login and callbacks, with locks and flags shared across every instance of
    /// the class.
    /// </summary>
    public class EmlHelper
    {
        /// <summary>
        /// Static, so holding it serialises work across all EmlHelper instances, not just one.
        /// </summary>
        private static readonly object thread_Lock_1 = new object();
        private static readonly object thread_Lock_2 = new object();
        /// <summary>
        /// Static flag shared by all instances; it starts false and stays set until code clears it.
        /// </summary>
        private static bool _isEnterJGMYSC = false;
        private WebSite _webSite;
        private LoginPar _loginPar;
        private WriteLogHandler msg_log = null;
        private SearchEmlListHandler msg_searchEmlList = null;
        private DownLoadBeforeHandler msg_downLoadBefore = null;
        private QueryEmlDataHandler msg_queryEmlData = null;
        private QueryEmlFinishHandler msg_queryEmlFinish = null;
        /// <summary>
        /// Takes two strings and returns a string; null until a caller supplies one.
        /// </summary>
        private Func<string, string, string> msg_ExecuteReceiverAgentScript = null;

        /// <summary>
        /// Static and starts null, so every instance sees the same value once one sets it.
        /// </summary>
        private static string rdtime = null;
    }

}
