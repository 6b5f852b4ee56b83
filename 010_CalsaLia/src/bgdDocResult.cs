/*
 * A msg_version number with a list of BgdDocData items.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class bgdDocResult
    {
        public int msg_version { get; set; }
        public List<BgdDocData> data { get; set; }
    }
}
