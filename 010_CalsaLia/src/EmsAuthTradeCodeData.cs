/*
 * Wraps EmsAuthTradeCode entries in resultList, in the same shape as AuthTradeCodeData; the list
 * is null until assigned, so set it before adding items.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class EmsAuthTradeCodeData
    {
        private List<EmsAuthTradeCode> resultListField;

        public List<EmsAuthTradeCode> resultList
        {
            get
            {
                return this.resultListField;
            }
            set
            {
                this.resultListField = value;
            }
        }
    }
}
