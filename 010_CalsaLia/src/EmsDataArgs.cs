/*
 * Event payload pairing one EmsData record with a sequence number, both set once; nulls are stored
 * unchecked.
 */
using CalsaLia.Model.Ems;
using System;

namespace CalsaLia
{
    public partial class EmsDataArgs : EventArgs
    {
        public string seqNo { get; private set; }
        public EmsData EmsData { get; private set; }
        public EmsDataArgs(EmsData _emsData, string _seqNo)
        {
            this.EmsData = _emsData;
            this.seqNo = _seqNo;
        }
    }
}
