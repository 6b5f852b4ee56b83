/*
 * Carries a paged query filter made of sbYm and sbPc strings and a PageOptions object. All three
 * start null and are stored without checks, so callers assign each value before use.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryCmCodeTzOptions
    {
        private string _sbYm;

        public string sbYm
        {
            get { return _sbYm; }
            set { _sbYm = value; }
        }

        private string _sbPc;

        public string sbPc
        {
            get { return _sbPc; }
            set { _sbPc = value; }
        }

        private PageOptions _pageOption;

        public PageOptions pageOption
        {
            get { return _pageOption; }
            set { _pageOption = value; }
        }
    }
}
