/*
 * Two generic wrappers nest here: the outer result holds an inner one, which carries an integer
 * code, a message and a CustomsCredit_ResponseData<T> payload.
 */
#nullable enable 
namespace MainProduct.Model 
{
    public partial class CustomsCredit_ResponseResult_2<T>
    {
        private int code;

        private CustomsCredit_ResponseData<T> data;

        private string message;
    }

    public partial class CustomsCredit_ResponseResult<T>
    {
        private CustomsCredit_ResponseResult_2<T> result;
    }
}
