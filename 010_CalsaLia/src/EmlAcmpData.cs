/*
 * Groups a list of EmlAcmp with three strings; copTaxNo appears both here and in each EmlAcmp.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class EmlAcmpData
    {
        private List<EmlAcmp> emsAcmp;
        private string acmpEmspreEntNo;
        private string acmpRegNo;
        private string copTaxNo;
    }

}
