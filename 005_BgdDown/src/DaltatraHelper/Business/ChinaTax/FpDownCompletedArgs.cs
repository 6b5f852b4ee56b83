/*
 * Event-argument types carry three kinds of report: an invoice download outcome with a message, a
 * success flag and an FpInfo list, a line of output text, and a client URL, each set once in the
 * constructor and read-only afterwards.
 */
using System;
using System.Collections.Generic;
using DaltatraHelper.Business;

namespace DaltatraHelper.Business.ChinaTax
{
    public class FpDownCompletedArgs : EventArgs
    {
        private List<FpInfo> fpList;
        private bool result;
        private string msg;

        /// <summary>
        /// Stores the caller's list reference as given, so later changes to that list show through
        /// FpList.
        /// </summary>
        public FpDownCompletedArgs(string _msg, bool _result, List<FpInfo> _fpList)
        {
            fpList = _fpList;
            result = _result;
            msg = _msg;
        }

        /// <summary>
        /// 获取监控消息
        /// </summary>
        public string Message
        {
            get { return this.msg; }
        }

        /// <summary>
        /// 获取处理结果 
        /// </summary>
        public bool Result
        {
            get { return this.result; }
        }

        /// <summary>
        /// 获取发票列表
        /// </summary>
        public List<FpInfo> FpList
        {
            get { return this.fpList; }
        }
    }

    public class OutputEventArgs : EventArgs
    {
        /// <summary>
        /// Being readonly, str is fixed by the constructor for the life of the event.
        /// </summary>
        public readonly string str;

        public OutputEventArgs(string _str)
        {
            str = _str;
        }
    }

    public class ClientControlArgs : EventArgs
    {
        private string clientUrl;

        public ClientControlArgs(string _url)
        {
            this.ClientUrl = _url;
        }

        public string ClientUrl
        {
            get { return clientUrl; }
            // The setter is private, so only the constructor assigns the URL.
            private set { clientUrl = value; }
        }
    }
}
