/*
 * Declares EmlHelper's callback fields, each initialized to null. They cover logging, list search,
 * pre-download checks, data queries and query completion, plus a script function that takes two
 * strings and returns one.
 */
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using System;

namespace CalsaLia
{
    public partial class EmlHelper
    {
        private WriteLogHandler msg_log = null;
        private SearchEmlListHandler msg_searchEmlList = null;
        private DownLoadBeforeHandler msg_downLoadBefore = null;
        private QueryEmlDataHandler msg_queryEmlData = null;
        private QueryEmlFinishHandler msg_queryEmlFinish = null;
        private Func<string, string, string> msg_ExecuteReceiverAgentScript = null;

    }

}
