/*
 * Event payload holding a count and an optional sequence number, both fixed once constructed.
 */
using System;

namespace CalsaLia
{
    public class SearchEmsListArgs : EventArgs
    {
        public int EmsCount { get; private set; }
        public string SeqNo { get; private set; }
        /// <summary>
        /// Leaves SeqNo null, since only the other constructor assigns it.
        /// </summary>
        public SearchEmsListArgs(int _EmsCount)
        {
            this.EmsCount = _EmsCount;
        }
        public SearchEmsListArgs(string _seqNo, int _EmsCount)
        {
            this.SeqNo = _seqNo;
            this.EmsCount = _EmsCount;
        }
    }
}
