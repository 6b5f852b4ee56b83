/*
 * Holds code, desc, file-name and time strings alongside an otherPacks list of BgdSddTaxData
 * entries.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class BgdSddTaxInfo
    {
        private string code;
        private string desc;
        private string fileName;
        private string createTime;
        private string errFleName;
        private string superMarketCode;
        private string coNo;
        private List<BgdSddTaxData> otherPacks;
    }

}
