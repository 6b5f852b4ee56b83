/*
 * Holds filter values for a paged query: sbYm, sbPc, ldlpNo and cmcode strings plus a PageOptions
 * object. Each is a plain property that starts null, and nothing here checks a value, so empty or
 * null filters pass through unchanged.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryCkJhDataOptions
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

        private string _ldlpNo;

        public string ldlpNo
        {
            get { return _ldlpNo; }
            set { _ldlpNo = value; }
        }

        private string _cmcode;

        public string cmcode
        {
            get { return _cmcode; }
            set { _cmcode = value; }
        }

        private PageOptions _pageOption;

        public PageOptions pageOption
        {
            get { return _pageOption; }
            set { _pageOption = value; }
        }
    }
}
