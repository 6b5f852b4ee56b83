/*
 * Holds what the account-change dialog collects. UpdateCompanyNameInfo sends its e-mail, phone and
 * user name, and UpdateCompanyIdentify copies the e-mail and phone into the login.
 */
namespace MainProduct.Model
{
    /// <summary>
    /// 登录账号修改的企业信息：WriteWay 为修改方式（“手机号码修改”或“邮箱修改”），
    /// TxtyNoticeNsr01~04 为界面各项的提示文字，其余为修改后的账号、邮箱、手机及验证码
    /// </summary>
    public class Company
    {
        public string WriteWay { get; set; }
        public string TxtyNoticeNsr01 { get; set; }
        public string TxtyNoticeNsr02 { get; set; }
        public string TxtyNoticeNsr03 { get; set; }
        public string TxtyNoticeNsr04 { get; set; }
        public string TxtyUserName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string EmailValidCode { get; set; }
        public string SMSValidCode { get; set; }
    }
}
