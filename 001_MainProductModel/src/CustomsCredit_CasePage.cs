/*
 * Paging figures for one reply: current page, page size, page count and record count. Each is a
 * plain int that starts at 0.
 */
namespace MainProduct.Model
{
    public partial class CustomsCredit_CasePage
    {
        private int _casePage;
        private int _pageSize;
        /// <summary>
        /// Nothing cross-checks these values. For example, totalRecords 45 with pageSize 20 is not
        /// turned into totalPages 3 here, and whatever is assigned is kept.
        /// </summary>
        private int _totalPages;
        private int _totalRecords;

        public int casePage
        {
            get { return this._casePage; }
            set { this._casePage = value; }
        }

        public int pageSize
        {
            get { return this._pageSize; }
            set { this._pageSize = value; }
        }

        public int totalPages
        {
            get { return this._totalPages; }
            set { this._totalPages = value; }
        }

        public int totalRecords
        {
            get { return this._totalRecords; }
            set { this._totalRecords = value; }
        }
	}
}
