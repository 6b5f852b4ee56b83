/*
 * Wraps EmlAuthTradeCode entries in resultList; the list stays null until a caller or deserializer
 * assigns one, so check before iterating.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class AuthTradeCodeData
    {
        private List<EmlAuthTradeCode> resultListField;

        public List<EmlAuthTradeCode> resultList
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
