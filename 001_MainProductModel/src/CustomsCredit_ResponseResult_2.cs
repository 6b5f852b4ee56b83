/*
 * Holds a reply's numeric result code, its message and its payload, passing the type argument T on
 * to CustomsCredit_ResponseData<T>.
 */
namespace MainProduct.Model
{
    public partial class CustomsCredit_ResponseResult_2<T>
    {
        /// <summary>
        /// No defaults are set, so responseCode reads 0 and the other two fields read null until
        /// assigned.
        /// </summary>
        private int _responseCode;
        private CustomsCredit_ResponseData<T> _responseData;
        private string _responseMessage;

        public int responseCode
        {
            get { return this._responseCode; }
            set { this._responseCode = value; }
        }

        public CustomsCredit_ResponseData<T> responseData
        {
            get { return this._responseData; }
            set { this._responseData = value; }
        }

        public string responseMessage
        {
            get { return this._responseMessage; }
            set { this._responseMessage = value; }
        }
	}
}
