/*
 * Filters a paged query by bgdNo and sjZt strings with a PageOptions object, and unlike the other
 * option classes it has no sbYm or sbPc fields. Every member starts null and is stored unchecked.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryTssbYwhOptions
    {
        private string _bgdNo;

        public string bgdNo
        {
            get { return _bgdNo; }
            set { _bgdNo = value; }
        }

        private string _sjZt;

        public string sjZt
        {
            get { return _sjZt; }
            set { _sjZt = value; }
        }

        private PageOptions _pageOption;

        public PageOptions pageOption
        {
            get { return _pageOption; }
            set { _pageOption = value; }
        }
    }
}
