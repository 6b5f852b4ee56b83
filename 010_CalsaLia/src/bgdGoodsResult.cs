/*
 * A msg_version number with a list of BgdGoodsData items.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class bgdGoodsResult
    {
        public int msg_version { get; set; }
        public List<BgdGoodsData> data { get; set; }
    }
}
