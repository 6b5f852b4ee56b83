
/*
 * Two string filters, Xsny and Bgdh, plus a PageOptions Page; all three are null until set.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryMtcjOptions
    {
        public string Xsny { get; set; }
        public string Bgdh { get; set; }
        public PageOptions Page { get; set; }
    }
}
