
/*
 * Has the Jhdh, Bzh and Page members of QueryTssbDataOptions plus Dfzh, Qssj and Jssj. All of the
 * added fields are strings, so no format or range checks happen here.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryTssbYdfkOptions
    {
        public string Jhdh { get; set; }
        public string Dfzh { get; set; }
        public string Bzh { get; set; }
        public string Qssj { get; set; }
        public string Jssj { get; set; }
        public PageOptions Page { get; set; }
    }
}
