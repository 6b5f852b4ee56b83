/*
 * Carries three kinds of result from the follow-up tax-payment search: a count of payment records,
 * one record paired with its entry id, and the collected list. All values are set once in the
 * constructors and exposed through private setters.
 */
using System;
using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// 查询后续作业缴税清单数量事件参数
    /// </summary>
    public class SearchTaxListArgs : EventArgs
    {
        /// <summary>
        /// 缴税数量
        /// </summary>
        public int TaxCount { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_TaxCount"></param>
        public SearchTaxListArgs(int _TaxCount)
        {
            // The count is not checked, so zero or a negative value is passed on unchanged.
            this.TaxCount = _TaxCount;
        }
    }

    /// <summary>
    /// 缴税数据返回事件参数
    /// </summary>
    public partial class TaxDataArgs : EventArgs
    {
        /// <summary>
        /// 海关回执统一编号
        /// </summary>
        public string EntryId { get; private set; }
        /// <summary>
        /// 缴税数据
        /// </summary>
        public TaxData TaxData { get; private set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_taxData"></param>
        /// <param name="_entryId"></param>
        public TaxDataArgs(TaxData _taxData, string _entryId)
        {
            // The record and its entry id are stored separately, and nothing checks that the id
            // belongs to the record.
            this.TaxData = _taxData;
            this.EntryId = _entryId;
        }
    }
    /// <summary>
    /// 查询后续作业缴税清单结束事件参数
    /// </summary>
    public class QueryTaxFinishArgs : EventArgs
    {
        /// <summary>
        /// 缴税数据
        /// </summary>
        public List<TaxData> TaxDataList { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_taxdata"></param>
        public QueryTaxFinishArgs(List<TaxData> _taxdata)
        {
            // The list is held by reference, so an empty list, a null, or later changes by the
            // sender all reach listeners as they are.
            this.TaxDataList = _taxdata;
        }
    }
}
