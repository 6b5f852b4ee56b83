/*
 * Services of the login-account change dialog (frmUpdatePhoneByEmail) for the logged-in company
 * (Global.LoginResult): VatService checks the typed e-mail and phone formats here and has the
 * vendor server (006 MainProductAPI) check both verification codes while changing the phone
 * (ChangePhoneByMail) and store the new account (ChangeInfo); LoginService asks the server to send
 * the codes and keeps the login's own copy of the e-mail and phone (UpdateCompanyIdentify).
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using MainProduct.Model;
using ValbeRex.API;

namespace MainProduct.Business
{
    /// <summary>
    /// Each member reads Global.LoginResult when it is called, so the calls follow whichever
    /// company is logged in at that moment.
    /// </summary>
    public static class VatService
    {
        public static Result<string> EmailFormatCheck(string email)
        {
            bool ok = Regex.IsMatch(email ?? "", @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
            return new Result<string> { Status = ok, Msg = ok ? "" : "请输入正确的邮箱地址！" };
        }

        public static Result<string> MobileEmailContact(string email, string type, string phone)
        {
            // Only the phone is read: 1 followed by ten more digits. So 13800001111 passes, while
            // a ten-digit number or one with a space fails.
            bool ok = Regex.IsMatch(phone ?? "", @"^1\d{10}$");
            return new Result<string> { Status = ok, Msg = ok ? "" : "请输入正确的手机号码！" };
        }

        public static Result<string> MobileEmailValidate(string email, string type, string phone, string emailCode, string smsCode)
        {
            // The server gets both codes with the new phone, company code and token, and its
            // Result is returned as it is.
            return new MainProductAPI().ChangePhoneByMail<string>(CpCode, emailCode, phone, smsCode, Token);
        }

        public static Result<string> UpdateCompanyNameInfo(Company company)
        {
            // The edited e-mail, phone and user name go to the server as one anonymous object,
            // together with the company code and token.
            return new MainProductAPI().ChangeInfo<string>(new { cpcode = CpCode, token = Token, email = company.Email, tel = company.Phone, username = company.TxtyUserName });
        }

        internal static string CpCode
        {
            // Null when nobody is logged in or the login carries no enterprise info.
            get { return Global.LoginResult == null || Global.LoginResult.enterpriseInfo == null ? null : Global.LoginResult.enterpriseInfo.CpCode; }
        }

        static string Token
        {
            get { return Global.LoginResult == null ? null : Global.LoginResult.token; }
        }
    }

    /// <summary>当前登录状态：CANLOGINED 为 "1" 表示已登录</summary>
    public class LoginState
    {
        public string CANLOGINED { get; set; }
    }

    public class LoginService
    {
        public LoginState Model
        {
            // Null before login. After login it is "1" while the login holds a token and "0" when
            // the token is null.
            get { return Global.LoginResult == null ? null : new LoginState { CANLOGINED = Global.LoginResult.token != null ? "1" : "0" }; }
        }

        public Result<string> GetEmailValidCode(string email, string yzmGuid, string yzmAnswer)
        {
            // Tag carries the captcha id back to the caller along with the server's answer.
            Result<string> result = new MainProductAPI().SendValidEmailCode<string>(VatService.CpCode, email, Global.AgentCode);
            result.Tag = yzmGuid;
            return result;
        }

        public Result<string> GetSMSValidCode(string phone, string yzmGuid, string yzmAnswer)
        {
            Result<string> result = new MainProductAPI().SendValidSmsCode<string>(VatService.CpCode, phone, Global.AgentCode);
            result.Tag = yzmGuid;
            return result;
        }

        public Result UpdateCompanyIdentify(Company company)
        {
            // Changes only the in-memory copy of the login and needs Global.LoginResult and its
            // enterpriseInfo to be set.
            Global.LoginResult.enterpriseInfo.Email = company.Email;
            Global.LoginResult.enterpriseInfo.Tel = company.Phone;
            return new Result();
        }
    }

    /// <summary>操作记录，按日期写入程序目录下“日志”文件夹的 Record*.log</summary>
    public class TclLog
    {
        public void RecordLog(string message)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "日志");
            Directory.CreateDirectory(dir);
            // Writes one file per day, with yyyyMMdd in its name, and starts each line with the
            // time. CreateDirectory does nothing if the folder already exists.
            File.AppendAllText(Path.Combine(dir, "Record" + DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("HH:mm:ss ") + message + Environment.NewLine);
        }
    }
}
