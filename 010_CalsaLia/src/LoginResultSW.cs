/*
 * Holds the result of a login: a success flag, the customs company code and name, the card number
 * and a message to show.
 */
namespace CalsaLia
{
    public class LoginResultSW
    {
        public bool IsSuccess { get; set; }
        //海关企业编码
        public string CpCode { get; set; }
        //海关企业名称
        public string CpName { get; set; }
        //卡号
        public string IcCard { get; set; }
        //提示
        public string Message { get; set; }
    }
}
