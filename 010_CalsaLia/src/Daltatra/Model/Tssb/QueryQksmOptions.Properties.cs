
/*
 * Carries Jhdh and Xsny as strings plus a PageOptions Page; unset members stay null.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryQksmOptions
    {
        public string Jhdh { get; set; }
        public string Xsny { get; set; }
        public PageOptions Page { get; set; }
    }
}
