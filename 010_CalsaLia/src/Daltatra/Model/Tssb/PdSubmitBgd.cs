/*
 * Pairs one PdBgdDTO header with its PdSubmitBgdRowData rows; both start null.
 */
using System.Collections.Generic;

namespace CalsaLia.Daltatra.Model.Tssb
{
    public class PdSubmitBgd
    {
        public PdBgdDTO BgdData { get; set; }

        public List<PdSubmitBgdRowData> RowData { get; set; }
    }
}
