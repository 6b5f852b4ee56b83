/*
 * Event payload carrying a single query count, fixed at construction and unchecked for sign.
 */
using System;

namespace CalsaLia
{
    public class QueryListArgs : EventArgs
    {
        public int QueryCount { get; private set; }
        public QueryListArgs(int _queryCount)
        {
            this.QueryCount = _queryCount;
        }
    
    }
}
