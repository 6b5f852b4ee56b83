
/*
 * Identical members to QueryTssbDataOptions: Jhdh and Bzh strings plus a PageOptions Page.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryTssbYwhOptions
    {
        public string Jhdh { get; set; }
        public string Bzh { get; set; }
        public PageOptions Page { get; set; }
    }
}
