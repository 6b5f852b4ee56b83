/*
 * Carries one page of results: casePage gives the paging figures, and two lists of the same
 * element type T hold the returned records.
 */
using System.Collections.Generic;

namespace MainProduct.Model
{
    public partial class CustomsCredit_ResponseData<T>
    {
        private CustomsCredit_CasePage _casePage;
        /// <summary>
        /// Both lists share T, so one instance cannot hold different record types in them. Each
        /// list stays null until it is set.
        /// </summary>
        private List<T> _copInfoResultList;
        private List<T> _abnormalCompanyList;

        public CustomsCredit_CasePage casePage
        {
            get { return this._casePage; }
            set { this._casePage = value; }
        }

        public List<T> copInfoResultList
        {
            get { return this._copInfoResultList; }
            set { this._copInfoResultList = value; }
        }

        public List<T> abnormalCompanyList
        {
            get { return this._abnormalCompanyList; }
            set { this._abnormalCompanyList = value; }
        }
	}
}
