/*
 * Outer envelope for a reply: responseResult holds the payload and stays null until assigned.
 */
namespace MainProduct.Model
{
    public partial class CustomsCredit_ResponseResult<T>
    {
        private CustomsCredit_ResponseResult_2<T> _responseResult;

        public CustomsCredit_ResponseResult_2<T> responseResult
        {
            get { return this._responseResult; }
            set { this._responseResult = value; }
        }
	}
}
