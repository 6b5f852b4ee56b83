/*
 * Holds the payloads for the bonded-ledger search: a ledger count, a single ledger record with its
 * sequence number, and the full result list. Each one also carries an import/export flag, so the
 * direction travels with the result at every stage. Unlike the other values, IEFlag has a public
 * setter, so any code holding the object can change it after construction.
 */
using System;
using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// 查询账册数量事件参数
    /// </summary>
    public class SearchEmsInvtListArgs : EventArgs
    {
        /// <summary>
        /// 账册数量
        /// </summary>
        public int Count { get; protected set; }
        /// <summary>
        /// 进出口标志
        /// </summary>
        public string IEFlag { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_Count"></param>
        /// <param name="_IEFlag"></param>
        public SearchEmsInvtListArgs(int _Count,string _IEFlag)
        {
            // Neither value is checked, so any string, including null or empty, is accepted as the
            // flag.
            this.Count = _Count;
            // Because IEFlag is publicly settable, a reader that reassigns it changes what every
            // later reader of the same object sees.
            this.IEFlag = _IEFlag;
        }
    }

    /// <summary>
    /// 账册数据返回事件参数
    /// </summary>
    public partial class EmsInvtDataArgs : EventArgs
    {
        /// <summary>
        /// 序列号
        /// </summary>
        public string seqNo { get; private set; }
        /// <summary>
        /// 账册数据
        /// </summary>
        public EmsInvtData Data { get; private set; }
        
        /// <summary>
        /// 进出口标志
        /// </summary>
        public string IEFlag { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_data"></param>
        /// <param name="_seqNo"></param>
        /// <param name="_IEFlag"></param>
        public EmsInvtDataArgs(EmsInvtData _data, string _seqNo,string _IEFlag)
        {
            // The record is held by reference, and nothing checks it against seqNo or the flag.
            this.Data = _data;
            this.seqNo = _seqNo;
            this.IEFlag = _IEFlag;
        }
    }
    /// <summary>
    /// 查询账册数据结束事件参数
    /// </summary>
    public class QueryEmsInvtFinishArgs : EventArgs
    {
        /// <summary>
        /// 账册数据
        /// </summary>
        public List<EmsInvtData> EmsInvtDataList { get; private set; }

        /// <summary>
        /// 进出口标志
        /// </summary>
        public string IEFlag { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_emsInvtDataList"></param>
        /// <param name="_IEFlag"></param>
        public QueryEmsInvtFinishArgs(List<EmsInvtData> _emsInvtDataList, string _IEFlag)
        {
            // The list is kept by reference, not copied, and may be null or empty.
            this.EmsInvtDataList = _emsInvtDataList;
            // The flag is stored as given and stays writable after construction.
            this.IEFlag = _IEFlag;
        }
    }
}
