/*
 * Groups sbYm and sbPc filter strings with a PageOptions object for one paged query. Every
 * property starts null, and none is validated or defaulted here.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryMtcjOptions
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
