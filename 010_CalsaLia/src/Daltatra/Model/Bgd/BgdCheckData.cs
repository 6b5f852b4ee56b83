/*
 * Bundles a message key, text and error type with two lists of check results.
 */
namespace CalsaLia.Daltatra.Model.Bgd
{
    public partial class BgdCheckData
    {
        public string msgKey { get; set; }

        public string msgInfo { get; set; }

        public string errType { get; set; }

        /// <summary>
        /// Both result lists stay null until something assigns them.
        /// </summary>
        public ListResult<BgdHlCheck> HlCheckData { get; set; }

        public ListResult<SpCheckData> SpCheckData { get; set; }
    }
}
