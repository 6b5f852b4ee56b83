/*
 * Event arguments carrying one downLoadType string for DownLoadBeforeHandler callbacks.
 */
using System;

namespace CalsaLia
{
    public partial class DownLoadBeforeArgs : EventArgs
    {
        private string downLoadType;
    }

}
