using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// Envelope for receipt queries: a code and description string with the list of receipts.
    /// </summary>
    public class BgdRetResult
    {
        private string code;
        private string desc;
        /// <summary>
        /// Null until assigned, so an envelope without data has no list.
        /// </summary>
        private List<BgdRet> data;
    }

}
