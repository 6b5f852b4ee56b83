/*
 * Holds a declaration notice response. Its string fields keep the lower-camel names they are bound
 * by, and a list of items pairs each cusRetSeqNo with a channel.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class BgdNoticePdfResponse
    {
        public string cnsnTradeCode { get; set; }
        public string channelStr { get; set; }
        public string consignorCode { get; set; }
        /// <summary>
        /// Reference properties start as null, so this list is null until something assigns it, and
        /// callers should check it before looping.
        /// </summary>
        public List<BgdNoticePdfItem> list { get; set; }
        public string inputEtpsCode { get; set; }
        public string agentCode { get; set; }
        public string cusIEFlag { get; set; }
        public string createUser { get; set; }
        public string entryType { get; set; }
        public string ciqIEFlag { get; set; }
        public string cusCiqNo { get; set; }
		public string declRegNo { get; set; }
		//货主编码
        public string ownerCode { get; set; }
    }


    public partial class BgdNoticePdfItem
    {
        public string cusRetSeqNo { get; set; }
        public string channel { get; set; }
    }
}
