using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// List event of EmsInvtHelper: the rows of one page (or the whole filtered list).
    /// </summary>
    public class EmsInvtSearchListEventArgs : SearchEmsInvtListArgs
    {
        private List<EmsInvtItem> _itemList;

        public EmsInvtSearchListEventArgs(string _IEFlag) : base(0, _IEFlag)
        {
        }

        public List<EmsInvtItem> ItemList
        {
            get { return _itemList; }
            set { _itemList = value; this.Count = value == null ? 0 : value.Count; }
        }
    }

    /// <summary>
    /// Finish event of EmsInvtHelper: the sequence numbers queued for PDF download.
    /// </summary>
    public class QueryEmsInvtFinishEventArgs : QueryEmsInvtFinishArgs
    {
        public QueryEmsInvtFinishEventArgs(string _IEFlag) : base(new List<EmsInvtData>(), _IEFlag)
        {
        }

        public List<string> SeqNoList { get; set; }
    }
}
