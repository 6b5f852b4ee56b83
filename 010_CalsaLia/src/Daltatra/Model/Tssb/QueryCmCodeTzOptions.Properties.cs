
/*
 * Signid and Jhdh match the string properties of those names on TssbCmCodeTz; Page is a
 * PageOptions.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryCmCodeTzOptions
    {
        public string Signid { get; set; }
        public string Jhdh { get; set; }
        public PageOptions Page { get; set; }
    }
}
