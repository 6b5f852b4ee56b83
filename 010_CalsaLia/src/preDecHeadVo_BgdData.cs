/*
 * Declaration payload: two BgdData objects, busiData and mainData, plus lists of containers and
 * licences.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class preDecHeadVo_BgdData
    {
        public BgdData busiData { get; set; }
        public BgdData mainData { get; set; }
        public List<BgdContainer> para_list { get; set; }
        public List<cusLicense> cuslicense { get; set; }
    }
}
