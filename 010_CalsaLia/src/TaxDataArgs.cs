/*
 * Event arguments pairing a tax id string with its TaxData payload.
 */
using System;

namespace CalsaLia
{
    public partial class TaxDataArgs : EventArgs
    {
        public string TaxId { get; set; }
        public TaxData Data { get; set; }
    }
}
