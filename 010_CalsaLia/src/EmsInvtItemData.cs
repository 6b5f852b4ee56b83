/*
 * Wraps EmsInvtItem entries in resultList, the same single-list shape as the trade code wrappers;
 * resultList is null until assigned.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class EmsInvtItemData
    {
        private List<EmsInvtItem> resultListField;

        public List<EmsInvtItem> resultList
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
