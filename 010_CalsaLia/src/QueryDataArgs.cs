/*
 * Generic event payload carrying one result of any type T plus the key of the record it belongs
 * to.
 */
using System;

namespace CalsaLia
{
    public class QueryDataArgs<T> : EventArgs
    {
        public string PkId { get; private set; }
        public T Data { get; private set; }
        public QueryDataArgs(T _data, string _pkId)
        {
            this.Data = _data;
            this.PkId = _pkId;
        }


    }
}
