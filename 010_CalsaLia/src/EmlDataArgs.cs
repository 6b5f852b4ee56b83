/*
 * Event arguments pairing one EmlData with a downLoadType string.
 */
using System;

namespace CalsaLia
{
    public partial class EmlDataArgs : EventArgs
    {
        private string downLoadType;
        private EmlData emlData;
    }

}
