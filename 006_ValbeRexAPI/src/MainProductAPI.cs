/*
 * Client calls for the api/BaseInfo endpoints: login, password change and recovery, email and SMS
 * codes, phone changes, registration, client info and messages. Each method sets a relative path,
 * builds a request body and passes both to APIRequestObject.GetHtml, which posts them and returns
 * the decoded Result<T>. Most bodies are form fields joined by '&', with only password and message
 * values URL-encoded and the rest sent raw. RegUser and ChangeInfo instead send JSON text.
 */
using Newtonsoft.Json;
using System.Web;
using System.Security.Cryptography;


namespace ValbeRex.API
{
    /// <summary>
    /// 主产品API类
    /// </summary>
    public class MainProductAPI
    {
        /// <summary>
        /// 主产品登录验证
        /// </summary>
        /// <param name="cpCode">公司编码</param>
        /// <param name="password">当前登录密码</param>
        /// <param name="agentcode">SW代理商编码</param>
        /// <returns>data: 客户名称</returns>
        public Result<T> Login<T>(string cpcode, string password, string agentcode)
        {
            string url = "api/BaseInfo/Login";
            // The password is URL-encoded so that '&', '+' or '=' in it cannot split or change
            // fields; cpcode and agentcode are sent raw.
            string strData = $"cpcode={cpcode}" +
                $"&password={HttpUtility.UrlEncode(password)}" +
                $"&agentcode={agentcode}";
            return APIRequestObject.GetHtml<T>(url, strData);

        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="cpCode">公司编码</param>
        /// <param name="email">邮箱地址</param>
        /// <param name="agentCode">SW代理商编码</param>
        public Result<T> SendValidEmailCode<T>(string cpcode, string email, string agentCode)
        {
            string url = "api/BaseInfo/SendValidEmailCode";
            // email is sent unencoded, and form decoding reads a '+' in an address as a space.
            string strData = $"cpcode={cpcode}" +
                $"&email={email}" +
                $"&agentCode={agentCode}";
            return APIRequestObject.GetHtml<T>(url, strData);

        }

        /// <summary>
        /// 发送短信验证码
        /// </summary>
        public Result<T> SendSmsCode<T>(string cpcode, string phone, string agentCode, string type = "2")
        {
            // Shares its endpoint with SendValidSmsCode but adds a type field, which is "2" unless
            // the caller passes another value.
            string url = "api/BaseInfo/SendValidMobileCode";
            string strData = $"cpcode={cpcode}" +
                $"&phone={phone}" +
                $"&agentCode={agentCode}" +
                $"&type={type}";
            return APIRequestObject.GetHtml<T>(url, strData);

        }

        public Result<T> SendValidSmsCode<T>(string cpcode, string phone, string agentCode)
        {
            // Same endpoint and fields as SendSmsCode, except that the type field is left out
            // entirely.
            string url = "api/BaseInfo/SendValidMobileCode";
            string strData = $"cpcode={cpcode}" +
                $"&phone={phone}" +
                $"&agentCode={agentCode}";
            return APIRequestObject.GetHtml<T>(url, strData);

        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="cpCode">公司编码</param>
        /// <param name="oldPwd">旧密码</param>
        /// <param name="newPwd">新密码</param>
        /// <param name="agentcode">SW代理商编号</param>
        public Result<T> ChangePwd<T>(string token, string cpCode, string oldPwd, string newPwd, string agentcode)
        {
            string url = "api/BaseInfo/ModifyPassword";
            // Both passwords are URL-encoded so their special characters survive form parsing;
            // cpCode, agentcode and token are sent as given.
            string strData = $"cpCode={cpCode}" +
                $"&oldpwd={HttpUtility.UrlEncode(oldPwd)}" +
                $"&newpwd={HttpUtility.UrlEncode(newPwd)}" +
                $"&agentcode={agentcode}" +
                $"&token={token}";
            return APIRequestObject.GetHtml<T>(url, strData);

        }

        /// <summary>
        /// 通过邮件找回密码
        /// </summary>
        public Result<T> GetPwd<T>(string cpCode, string newPwd, string ValidCode, string codetype)
        {
            string url = "api/BaseInfo/GetPwdByMailOrSms";
            // Only the new password is encoded; validcode and codetype are sent raw.
            string strData = $"cpcode={cpCode}" +
                $"&newpwd={HttpUtility.UrlEncode(newPwd)}" +
                $"&validcode={ValidCode}" +
                $"&codetype={codetype}";
            return APIRequestObject.GetHtml<T>(url, strData);

        }

        /// <summary>
        /// 首次修改密码
        /// </summary>
        public Result<T> ChangePwdFirstTime<T>(string cpcode, string newpwd, string agentcode, string code, string token)
        {
            string url = "api/BaseInfo/ModifyPasswordFirstTime";
            // The new password is URL-encoded; the code and token fields are not.
            string strData = $"cpcode={cpcode}" +
                $"&newpwd={HttpUtility.UrlEncode(newpwd)}" +
                $"&agentcode={agentcode}" +
                $"&code={code}" +
                $"&token={token}";
            return APIRequestObject.GetHtml<T>(url, strData);

        }

        /// <summary>
        ///  客户管理系统注册用户
        /// </summary>
        public Result<T> RegUser<T>(object obj)
        {
            string url = "api/BaseInfo/RegUser";
            // The whole object is serialized with Json.NET and posted as the body, while the
            // content type stays at GetHtml's default.
            string strData=JsonConvert.SerializeObject(obj);
            return APIRequestObject.GetHtml<T>(url, strData);
        }

        /// <summary>
        /// 客户管理系统修改用户
        /// </summary>
        public Result<T> ChangeInfo<T>(object obj)
        {
            string url = "api/BaseInfo/ChangeInfo";
            // Uses the same JSON body as RegUser.
            string strData = JsonConvert.SerializeObject(obj);
            return APIRequestObject.GetHtml<T>(url, strData);
        }

        /// <summary>
        /// 变更手机或邮箱B服务
        /// </summary>
        public Result<T> ChangePhoneByMail<T>(string cpcode, string emailcode,string newtel,string smscode,string token)
        {
            string url = "api/BaseInfo/ChangePhoneByMail";
            // Carries an email code and an SMS code together with the new number, all unencoded.
            string strData = $"cpcode={cpcode}" +
                $"&emailcode={emailcode}" +
                $"&newtel={newtel}" +              
                $"&smscode={smscode}"+
                $"&token={token}";
            return APIRequestObject.GetHtml<T>(url, strData);
        }

        /// <summary>
        /// 变更手机或邮箱D服务
        /// </summary>
        public Result<T> ChangePhone<T>(string cpcode, string newtel, string smscode, string token)
        {
            string url = "api/BaseInfo/ChangePhone";
            // Like ChangePhoneByMail, but without the email code.
            string strData = $"cpcode={cpcode}" +
                $"&newtel={newtel}" +              
                $"&smscode={smscode}" +
                $"&token={token}";
            return APIRequestObject.GetHtml<T>(url, strData);
        }

        /// <summary>
        /// 客户更新信息
        /// </summary>
        /// <param name="cpcode">公司编码</param>
        /// <param name="producttype">SW主产品类型 1:统计版，2:财政版,3:顺为统计，4:顺为财政,5:统计进销存专业版，6:统计进销存专业无限户版，7:统计进销存专业s版，8:统计进销存专业s无限户版，9:进销存简易版，10:财政进销存简易版</param>
        /// <param name="version">当前软件的版本号</param>
        /// <param name="system">操作是的操作系统等相关信息</param>
        public Result<T> ClientInfo<T>(string cpcode, int producttype, string version, string system, string token)
        {
            string url = "api/BaseInfo/ClientInfo";
            // producttype is an int written in decimal; version and system are unencoded, so a
            // system string containing '&' or '=' would split into extra fields.
            string strData = $"cpcode={cpcode}" +
                $"&producttype={producttype}" +
                $"&version={version}" +
                $"&system={system}"+
                $"&token={token}";
            return APIRequestObject.GetHtml<T>(url, strData);
        }

        public Result<T> SubmitMsg<T>(string cpcode, string tel, string email, string message)
        {
            string url = "api/BaseInfo/SubmitMsg";
            // message is URL-encoded so that free text with '&', '=' or spaces stays a single
            // field; tel and email are sent as given.
            string strData = $"cpcode={cpcode}" +
                $"&tel={tel}" +
                $"&email={email}" +
                $"&message={HttpUtility.UrlEncode(message)}";
            return APIRequestObject.GetHtml<T>(url, strData);
        }
    }
}
