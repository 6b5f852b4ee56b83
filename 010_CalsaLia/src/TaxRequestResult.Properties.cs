/*
 * Wraps a code and a message around a page of T rows held in data.
 */
namespace CalsaLia
{
    public partial class TaxRequestResult<T> where T : class
    {
        public string code { get; set; }
        public string message { get; set; }
        public TaxListResult_unSafeBusinessData<T> data { get; set; }
    }
}
