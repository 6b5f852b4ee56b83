/*
 * A result string, with the busiList JSON array bound to busi_list through JsonProperty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalsaLia
{
    public partial class queryDecBusiResult
    {
        public string result { get; set; }
        [JsonProperty("busiList")]
        public List<queryDecBusi> busi_list { get; set; }
    }
}
