/*
 * Event arguments that carry one BgdNoticePdfFile to callbacks with the DownLoadBgdPdfHandler
 * signature.
 */
using System;

namespace CalsaLia
{
    public partial class BgdPdfArgs : EventArgs
    {
        private BgdNoticePdfFile bgdPdfObj;
    }

}
