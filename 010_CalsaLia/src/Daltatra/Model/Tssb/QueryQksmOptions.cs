/*
 * Holds the sbYm and sbPc filter strings and a PageOptions object for a paged query. Values are
 * stored exactly as assigned, and each stays null until set.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryQksmOptions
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
