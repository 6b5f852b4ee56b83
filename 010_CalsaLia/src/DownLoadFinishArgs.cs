/*
 * Event arguments carrying the list of BgdData records given to DownLoadFinishHandler callbacks.
 */
using System;
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class DownLoadFinishArgs : EventArgs
    {
        private List<BgdData> datas;
    }

}
