/*
 * The request of the password-reset dialog (frmForgetPwd): a head naming the server function
 * (API_PATH), the client version and the login token, filled by Safe.InitRequestHeadAndLogOn, and
 * the body HEADUpdateUser with the new password, the verification code and the user's code.
 * InvokeAPIHelper.InvokeApi posts it as JSON to Safe.baseHttpUrl.
 */
namespace MainProduct.Common
{
    /// <summary>服务端功能</summary>
    public enum Apipath
    {
        UpdateUser,
    }

    /// <summary>请求头</summary>
    public class RequestHead
    {
        public string API_PATH { get; set; }
        public string VERSION { get; set; }
        public string TOKEN { get; set; }
    }

    /// <summary>修改用户（重设密码）请求</summary>
    public class UserRequest : RequestHead
    {
        public MainProduct.API.UserRequest.HEADUpdateUser HEADUpdateUser { get; set; }
    }
}

namespace MainProduct.API.UserRequest
{
    public class HEADUpdateUser
    {
        public string OLD_PASSWORD { get; set; }
        public string NEW_PASSWORD_1 { get; set; }
        public string NEW_PASSWORD_2 { get; set; }
        /// <summary>验证码</summary>
        public string USER_NAME { get; set; }
        public int USER_CODE { get; set; }
        public string PASSWORD_TYPE { get; set; }
    }
}

namespace MainProduct.Safe
{
    using MainProduct.Common;
    using MainProduct.Model;

    public static class Safe
    {
        /// <summary>账号服务在厂商服务器（APIRequestObject 的地址）上的路径</summary>
        public static string baseHttpUrl = "api/Safe";

        /// <summary>建立请求并填好请求头（功能、版本、当前登录令牌）</summary>
        public static T InitRequestHeadAndLogOn<T>(Apipath apipath, string version) where T : RequestHead, new()
        {
            return new T { API_PATH = apipath.ToString(), VERSION = version, TOKEN = Global.LoginResult == null ? null : Global.LoginResult.token };
        }
    }
}
