
/*
 * Query options: four string filters that are null when unset, plus a PageOptions Page that
 * likewise stays null unless assigned.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryCkJhDataOptions
    {
        public string Xt { get; set; }
        public string Trsj { get; set; }
        public string Xsny { get; set; }
        public string Jhdh { get; set; }
        public PageOptions Page { get; set; }
    }
}
