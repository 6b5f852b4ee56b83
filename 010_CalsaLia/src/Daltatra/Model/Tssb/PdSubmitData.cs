/*
 * Top-level submit payload: three string fields and a list of PdSubmitBgd entries, each of which
 * is a header with rows.
 */
using System.Collections.Generic;

namespace CalsaLia.Daltatra.Model.Tssb
{
    public class PdSubmitData
    {
        public string ToALLBB { get; set; }
        public string ToDNSBM { get; set; }
        public string ToDNSMM { get; set; }
        public List<PdSubmitBgd> Data { get; set; }
    }
}
