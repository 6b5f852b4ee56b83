/*
 * One licence row. The C# names use underscores, and JsonProperty maps each one to its JSON key,
 * which Newtonsoft uses both when reading and when writing.
 */
using Newtonsoft.Json;

namespace CalsaLia
{
    public class cusLicense
    {
        [JsonProperty("ldetailId")]
        public string ldetail_id { get; set; }
        [JsonProperty("certType")]
        public string cert_type { get; set; }
        [JsonProperty("certNo")]
        public string cert_no { get; set; }
        [JsonProperty("certDeclareId")]
        public string cert_declare_id { get; set; }
        [JsonProperty("validDateEnd")]
        public string valid_date_end { get; set; }
        [JsonProperty("validDateStar")]
        public string valid_date_star { get; set; }
        /// <summary>
        /// expcorrectoption and memo have no JsonProperty, so they bind by their own names, and
        /// Newtonsoft matches keys case-insensitively on read.
        /// </summary>
        public string expcorrectoption { get; set; }
        public string memo { get; set; }
        [JsonProperty("recordSeq")]
        public string record_seq { get; set; }
        /// <summary>
        /// dclare_seq maps to the all-lowercase key dclareseq, unlike the camelCase keys of the
        /// other mapped fields.
        /// </summary>
        [JsonProperty("dclareseq")]
        public string dclare_seq { get; set; }
        [JsonProperty("unitCd")]
        public string unit_cd { get; set; }
    }
}
