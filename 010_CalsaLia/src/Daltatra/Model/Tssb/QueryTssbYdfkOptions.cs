/*
 * Gathers the filters for a paged query: sbYm and sbPc, the errObj, errLev and ydcode strings, and
 * a PageOptions object. All members are plain properties that start null, with no checks between
 * them.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class QueryTssbYdfkOptions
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

        /// <summary>
        /// errObj, errLev and ydcode accept any string, including null or empty; nothing here
        /// limits them to known codes.
        /// </summary>
        private string _errObj;

        public string errObj
        {
            get { return _errObj; }
            set { _errObj = value; }
        }

        private string _errLev;

        public string errLev
        {
            get { return _errLev; }
            set { _errLev = value; }
        }

        private string _ydcode;

        public string ydcode
        {
            get { return _ydcode; }
            set { _ydcode = value; }
        }

        private PageOptions _pageOption;

        public PageOptions pageOption
        {
            get { return _pageOption; }
            set { _pageOption = value; }
        }
    }
}
