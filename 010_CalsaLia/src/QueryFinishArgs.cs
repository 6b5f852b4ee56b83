/*
 * Generic event payload handing over a finished list of T results, set once by the constructor.
 */
using System;
using System.Collections.Generic;

namespace CalsaLia
{
    public class QueryFinishArgs<T> : EventArgs
    {
        public List<T> DataList { get; private set; }
        public QueryFinishArgs(List<T> _dataList)
        {
            this.DataList = _dataList;
        }
    }
}
