/*
 * Has the same shape for list queries: a count of lists found, one list record tagged with its
 * sequence number, and the finished collection. Values are fixed at construction through private
 * setters and are not validated.
 */
using System;
using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// 查询清单数量事件参数
    /// </summary>
    public class SearchEmlListArgs : EventArgs
    {
        /// <summary>
        /// 清单数量
        /// </summary>
        public int EmlCount { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_EmlCount"></param>
        public SearchEmlListArgs(int _EmlCount)
        {
            // Zero is accepted as a count and passed on like any other value.
            this.EmlCount = _EmlCount;
        }
    }

    /// <summary>
    /// 返回清单数据事件参数
    /// </summary>
    public partial class EmlDataArgs : EventArgs
    {
        /// <summary>
        /// 序列号
        /// </summary>
        public string seqNo { get; private set; }
        /// <summary>
        /// 清单数据
        /// </summary>
        public EmlData EmlData { get; private set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_emlData"></param>
        /// <param name="_seqNo"></param>
        public EmlDataArgs(EmlData _emlData, string _seqNo)
        {
            // The record and the sequence number are stored independently, and nothing checks that
            // seqNo matches the record.
            this.EmlData = _emlData;
            this.seqNo = _seqNo;
        }
    }
    /// <summary>
    /// 查询清单结束事件参数
    /// </summary>
    public class QueryEmlDataArgs : EventArgs
    {
        /// <summary>
        /// 当天查到的清单
        /// </summary>
        public List<EmlItem> EmlItemList { get; private set; }

        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime QueryDate { get; private set; }

        public QueryEmlDataArgs(List<EmlItem> _emlItemList, DateTime _queryDate)
        {
            this.EmlItemList = _emlItemList;
            this.QueryDate = _queryDate;
        }
    }

    /// <summary>
    /// 查询清单结束事件参数
    /// </summary>
    public class QueryEmlFinishArgs : EventArgs
    {
        /// <summary>
        /// 清单数据
        /// </summary>
        public List<EmlData> EmlDataList { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_emldata"></param>
        public QueryEmlFinishArgs(List<EmlData> _emldata)
        {
            // The list is held by reference rather than copied, so the sender's later edits stay
            // visible to listeners.
            this.EmlDataList = _emldata;
        }
    }
}
