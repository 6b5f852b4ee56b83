/*
 * A page of rows of reference type T, with a total count and a message.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class TaxListResult_unSafeBusinessData<T> where T : class
    {
        public int total { get; set; }
        public List<T> rows { get; set; }
        public string msg { get; set; }
    }
}
