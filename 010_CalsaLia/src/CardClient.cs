/*
 * Sends text commands to a local browser-side service over a WebSocket and blocks until its JSON
 * reply arrives. It also downloads a client control archive and passes certificate lookups to
 * SpcClient. The socket and the reply slot are static, so every instance shares one connection and
 * one pending answer. Conn must run before SendMessage or Close, because both use the socket it
 * creates. SendMessage clears the slot and sends, then polls the slot while the socket's message
 * or error handler fills it on another thread.
 */
using System;
using WebSocketSharp;
using System.Web;
using System.IO;
using System.Security.Permissions;
using Newtonsoft.Json;
using System.Net;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using System.Threading;


namespace CalsaLia
{
    /// <summary>
    /// 模式1通讯线程Client类，用于与浏览器服务通讯
    /// </summary>
    public partial class CardClient
    {
        public event WriteLogHandler OnWriteLog;
        public event DownLoadClientControl OnDownLoadClientControl;

        /// <summary>
        /// Shared by all instances; each call to Conn replaces it with a new socket.
        /// </summary>
        private static WebSocket _ws;

        /// <summary>
        /// The socket handlers write this and the polling loop in SendMessage reads it from another
        /// thread; volatile keeps each read current, and null means no reply has arrived yet.
        /// </summary>
        private static volatile WsResult _wsMessageResult;

        /// <summary>
        /// Number of liveness checks SendMessage makes before giving up, with 100 ms between
        /// checks.
        /// </summary>
        private int ConnectServiceCount = 30;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CardClient()
        {
        }

        /// <summary>
        /// 创建websocket连接
        /// </summary>
        public bool Conn()
        {
            // The address comes from the CardClientWsUrl setting, or the local default when that
            // setting returns null.
            _ws = new WebSocket(ValbeRex.Common.ConfigHelper.GetValue("CardClientWsUrl") ?? "ws://127.0.0.1:8010/ws");
                    
            _ws.OnOpen += ws_OnOpen;
            _ws.OnError += ws_OnError;
            _ws.OnMessage += ws_OnMessage;
            _ws.Connect();
            // Returns true whenever Connect returns without throwing; whether the socket is open
            // is checked later through IsAlive.
            return true;
        }

        /// <summary>
        /// 通过websocket发送指令到浏览器
        /// </summary>
        /// <param name="_msg"></param>
        /// <returns></returns>
        internal WsResult SendMessage(string _msg)
        {            
            int _triesLeft = ConnectServiceCount;
            // Trace with 30: the log shows 30, 29 … 1, and once the counter reaches 0 on the
            // thirtieth check the exception is thrown, so an unready service fails after 29
            // sleeps, about 2.9 seconds.
            while(!_ws.IsAlive)
            {
                WriteLog("当前浏览器服务还未就绪，正在重试连接...<" + _triesLeft + ">", 0);
                _triesLeft--;
                if(_triesLeft <= 0)
                {
                    throw new Exception("websocket连接中断或未连接！");
                }
                System.Threading.Thread.Sleep(100);
            }
            // Cleared before sending so that a leftover reply or error from an earlier exchange is
            // not taken as the answer to this message.
            _wsMessageResult = null;
            _ws.Send(_msg);

            // Each pass sleeps 10 ms, and the counter reaches -1 after 3000 sleeps, so the timeout
            // comes after about 30 seconds.
            int _waitsLeft = 3000;
            while (_wsMessageResult == null)
            {
                if (--_waitsLeft < 0)
                    throw new Exception("浏览器服务响应超时！");
                Thread.Sleep(10);
            }

            WsResult _result = _wsMessageResult;
            _wsMessageResult = null;

            return _result;

        }

        /// <summary>
        /// 关闭websocket连接
        /// </summary>
        internal void Close()
        {            
            _ws.Close();
        }

        #region web服务调取

        /// <summary>
        /// 下载控件
        /// </summary>
        /// <param name="downloadProgressChanged"></param>
        /// <param name="downloadFileCompleted"></param>
        public void BeginDownloadClientControl(Action<int> downloadProgressChanged, Action<string> downloadFileCompleted)
        {
            string url = FileLoadClient.GetClientControlZipUrl();

            WebClient wc = new WebClient();

            if (downloadProgressChanged != null)
            {
                wc.DownloadProgressChanged += (sender, e) =>
                {
                    string _percentText = e.ProgressPercentage + "%";
                    WriteLog(_percentText, 7);

                    // Scales 0–100 percent down to 0–20, e.g. 57% gives 11 by integer division.
                    int _progress = e.ProgressPercentage / 5;
                    downloadProgressChanged(_progress);
                };
            }

            string saveFile = AppDomain.CurrentDomain.BaseDirectory + @"YW56.zip";

            if (downloadFileCompleted != null)
            {               
                wc.DownloadFileCompleted += (sender, e) =>
                {
                    // A failed or cancelled download is only logged; the completion callback is
                    // not called.
                    if (e.Error != null || e.Cancelled)
                    {
                        WriteLog("客户端控件下载失败" + (e.Error != null ? "，" + e.Error.Message : ""), 7);
                        return;
                    }
                    WriteLog("成功升级客户端控件", 7);

                    downloadFileCompleted(saveFile);
                };
            }
           
            // Returns at once; the handlers above run when WebClient reports progress and
            // completion.
            wc.DownloadFileAsync(new Uri(url), saveFile);
        }

        /// <summary>
        /// 申报传输专用证书，线程
        /// </summary>
        public WsResult cusSpcGetCertNo()
        {
            SpcClient spc = new SpcClient();

            return spc.cusSpcGetCertNo();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 函数，写日志
        /// </summary>
        /// <param name="_msg"></param>
        private void WriteLog(string _msg, int _flag)
        {
            if (OnWriteLog != null)
                OnWriteLog(this, new WriteLogArgs(_msg, _flag));
        }

        #endregion

        #region websocket事件句柄函数

        ///<summary>
        ///浏览器通讯服务开启事件
        ///</summary>
        private void ws_OnOpen(object ws_sender, EventArgs ws_e)
        {
        }

        ///<summary>
        ///浏览器通讯服务错误事件
        ///</summary>
        private void ws_OnError(object ws_sender, WebSocketSharp.ErrorEventArgs ws_e)
        {
            // An error ends a waiting SendMessage by filling the slot with status "999"; if a
            // reply is already there, its status and message are overwritten.
            if (_wsMessageResult == null)
                _wsMessageResult = new WsResult();

            _wsMessageResult.status = "999";
            _wsMessageResult.msg = "websocket通讯错误，" + ws_e.Message;
        }

        ///<summary>
        ///接收浏览器通讯服务返回的消息
        ///</summary>
        private void ws_OnMessage(object ws_sender, MessageEventArgs ws_e)
        {
            WriteLog("收到浏览器消息，type=" + (ws_e.IsText ? "Text" : "Binary") + ",data=" + ws_e.Data, 0);

            WsResult wrs = JsonConvert.DeserializeObject<WsResult>(ws_e.Data);

            // If the slot already holds an object, such as one created by the error handler, its
            // fields are overwritten in place instead of the reference being replaced.
            if (_wsMessageResult == null)
                _wsMessageResult = wrs;
            else
            {
                _wsMessageResult.status = wrs.status;
                _wsMessageResult.msg = wrs.msg;
                _wsMessageResult.data = wrs.data;
            }            
        }

        #endregion

    }
}
