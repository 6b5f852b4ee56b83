/*
 * Wraps a query reply: an error code and message around a body that holds a flag, a total count
 * and a list of rows of type T.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class TaxRequestResult<T> where T : class
    {
		public string errCode { get; set; }
		public string errMsg { get; set; }
		public TaxListResult_unSafeBusinessData<T> unSafeBusinessData { get; set; }
    }

    /// <summary>
    /// The class constraint matches the outer wrapper's, so the same T passes through to rows.
    /// </summary>
    public partial class TaxListResult_unSafeBusinessData<T> where T : class
    {
        public string flag { get; set; }
    }

}
