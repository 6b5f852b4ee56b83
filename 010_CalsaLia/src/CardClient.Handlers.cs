/*
 * Declares CardClient's log and client-control callback fields, each initialized to null. It also
 * declares ClientControlArgs, which carries a downLoadType string, and the void
 * DownLoadClientControl delegate that receives it.
 */
using System;
using Newtonsoft.Json;
using WebSocketSharp;

namespace CalsaLia
{
    public partial class CardClient
    {
        private WriteLogHandler msg_log = null;
        private DownLoadClientControl clientControl = null;
    }

    public partial class ClientControlArgs : EventArgs
    {
        private string downLoadType;
    }

    public delegate void DownLoadClientControl(object sender, ClientControlArgs e);

}
