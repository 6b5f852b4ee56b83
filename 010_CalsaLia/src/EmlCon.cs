/*
 * Holds 25 string fields of one entry, which EmlData keeps in its emsCons list.
 */
namespace CalsaLia
{
    public class EmlCon
    {
        private string conNo;
        private string conNoSeqNo;
        private string conType;
        /// <summary>
        /// The seal numbers run from conSealNum1 to conSealNum6, but 3 to 6 are declared at the end
        /// of the class, not next to 1 and 2.
        /// </summary>
        private string conSealNum1;
        private string conSealNum2;
        private string conCountNum;
        private string maktg;
        /// <summary>
        /// conLen, conHgt and conWdt are strings, so this type enforces no numeric format on them.
        /// </summary>
        private string conLen;
        private string conHgt;
        private string conWdt;
        private string conRmk;
        private string conInspLocFlag;
        private string conUseTypeCode;
        private string conTrannItmNo;
        private string conSelfFlag;
        private string conGrossWt;
        private string conZoneWarnFlag;
        private string conCustomInspFlag;
        private string conSealBroken;
        private string conSealManu;
        private string conSealMat;
        private string conSealNum3;
        private string conSealNum4;
        private string conSealNum5;
        private string conSealNum6;
    }
}
