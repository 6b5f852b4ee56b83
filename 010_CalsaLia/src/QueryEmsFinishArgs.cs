/*
 * Event payload handing over a list of EmsData together with an integer finish type; both are set
 * once and only readable outside.
 */
using System;
using System.Collections.Generic;

namespace CalsaLia
{
    public class QueryEmsFinishArgs : EventArgs
    {
        public List<Model.Ems.EmsData> EmsDataList { get; private set; }
        public int FinishType { get; private set; }
        public QueryEmsFinishArgs(List<Model.Ems.EmsData> _emsdata, int _finishType)
        {
            this.EmsDataList = _emsdata;
            this.FinishType = _finishType;
        }
    }
}
