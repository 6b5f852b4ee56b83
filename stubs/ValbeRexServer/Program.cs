/*
 * Stand-in for the vendor's customer server (http://api.valberex.net.cn:8081/) that 006 ValbeRex.API
 * and 009's account dialogs call, and for the same platform's SSO, company and version calls of 008
 * (its APIList, setting ValbeRexApiUrl). Listens on 127.0.0.1 only and answers form posts in that
 * server's reply shape {Status, Msg, Data}, Data being the JSON answer DES-encrypted (key and IV of
 * 006's APIRequestObject) in Base64, or plain JSON for 008's calls, which read it so. Accounts (code,
 * name, password, e-mail, phone), companies (token, agent code, name, table) and programs (latest
 * version, download address) come from a JSON data file; the verification codes it issues are printed
 * here (in place of the e-mail or SMS) and, like every change, written back to the file. The SSO object
 * is given only for a company's own token. Any other service (module logins, usage counts) is refused.
 * Usage: mono ValbeRexServer.exe [port] [data file]   (default 18390, data.json beside the exe)
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ValbeRexServer
{
    /// <summary>
    /// Handles one request at a time on the calling thread: Main reads the body, Answer picks the
    /// reply by path and returns null for success or the refusal text, and Main wraps either into
    /// the reply object, with Data empty on refusal. All records sit in one in-memory JObject, so
    /// the token set at login or the code set by Send is what later calls on that account compare
    /// against. Save rewrites that object to the file and returns null, which success paths pass on
    /// as their result.
    /// </summary>
    class Program
    {
        static string dataFile;
        static JObject data;
        static readonly Random random = new Random();
        /// <summary>008's calls: its APIList reads Data as plain JSON.</summary>
        static readonly string[] plainPaths = { "api/SSO/GetApiObj", "api/BaseInfo/GetCompany", "api/BaseInfo/LatestVersion" };

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "18390";
            dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            data = JObject.Parse(File.ReadAllText(dataFile));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("ValbeRexServer listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                object answer;
                string path = context.Request.Url.AbsolutePath.Trim('/');
                string msg = Answer(path, body, out answer);
                JObject reply = new JObject { ["Status"] = msg == null, ["Msg"] = msg ?? "", ["Data"] = msg != null ? "" : Array.IndexOf(plainPaths, path) >= 0 ? JToken.FromObject(answer) : Encrypt(JsonConvert.SerializeObject(answer)) };
                byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                context.Response.ContentType = "application/json;charset=UTF-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>Does one request; returns null with the answer on success, else the refusal text.</summary>
        static string Answer(string path, string body, out object answer)
        {
            answer = null;
            NameValueCollection form = body.TrimStart().StartsWith("{") ? new NameValueCollection() : HttpUtility.ParseQueryString(body);
            JObject json = body.TrimStart().StartsWith("{") ? JObject.Parse(body) : form["data"] != null && form["code"] == null ? JObject.Parse(form["data"]) : null;
            JObject account, company;
            switch (path)
            {
                case "api/SSO/GetApiObj":
                    company = Entry("companies", form["cpcode"]);
                    if (company == null || (string)company["token"] != form["token"])
                        return "企业编码或令牌无效";
                    answer = new { CompanyCode = company["agentCode"] };
                    return null;
                case "api/BaseInfo/GetCompany":
                    company = Entry("companies", form["cpcode"]);
                    if (company == null)
                        return "企业不存在";
                    answer = new { CpName = company["cpName"], CpTableName = company["cpTableName"] };
                    return null;
                case "api/BaseInfo/LatestVersion":
                    JObject program = Entry("programs", form["program"]);
                    if (program == null)
                        return "没有该程序的版本信息";
                    answer = new { Version = program["version"], Url = program["url"] };
                    return null;
                case "api/BaseInfo/Login":
                    account = Account(form["cpcode"]);
                    if (account == null || (string)account["password"] != form["password"])
                        return "企业编码或密码错误";
                    account["token"] = Guid.NewGuid().ToString("N");
                    answer = new { token = account["token"], enterpriseInfo = new { CpCode = form["cpcode"], CpName = account["name"], Email = account["email"], Tel = account["tel"] } };
                    return Save("登录成功");
                case "api/BaseInfo/SendValidEmailCode":
                case "api/BaseInfo/SendValidMobileCode":
                    account = Account(form["cpcode"]);
                    if (account == null)
                        return "企业不存在";
                    bool mail = path.EndsWith("EmailCode");
                    string to = mail ? form["email"] : form["phone"];
                    answer = "验证码已发送至" + to;
                    return Send(account, mail ? "email" : "sms", to);
                case "api/BaseInfo/ChangePhoneByMail":
                    account = Account(form["cpcode"]);
                    if (account == null || account["token"] == null || (string)account["token"] != form["token"])
                        return "登录已失效，请重新登录";
                    if (!CodeMatches(account, "email", null, form["emailcode"]) || !CodeMatches(account, "sms", form["newtel"], form["smscode"]))
                        return "验证码错误";
                    account["tel"] = form["newtel"];
                    ((JObject)account["codes"]).RemoveAll();
                    answer = "手机号码已变更";
                    return Save("变更手机 " + form["cpcode"]);
                case "api/BaseInfo/ChangeInfo":
                    account = Account((string)json["cpcode"]);
                    if (account == null || account["token"] == null || (string)account["token"] != (string)json["token"])
                        return "登录已失效，请重新登录";
                    account["email"] = json["email"];
                    account["tel"] = json["tel"];
                    account["username"] = json["username"];
                    answer = "修改成功";
                    return Save("修改信息 " + json["cpcode"]);
                case "api/Safe":
                    if (form["code"] == "1003")
                    {
                        account = Account(form["data"]);
                        if (account == null)
                            return "用户不存在";
                        answer = "发送成功";
                        return Send(account, "reset", (string)account["tel"]);
                    }
                    if (json != null && (string)json["API_PATH"] == "UpdateUser")
                    {
                        JToken user = json["HEADUpdateUser"];
                        account = Account((string)user["USER_CODE"]);
                        if (account == null)
                            return "用户不存在";
                        if (!CodeMatches(account, "reset", null, (string)user["USER_NAME"]))
                            return "验证码错误";
                        string pwd = (string)user["NEW_PASSWORD_1"];
                        if (pwd != (string)user["NEW_PASSWORD_2"])
                            return "两次输入的密码不一致";
                        if (pwd.Length < 6 || pwd.Length > 8)
                            return "密码长度6-8位";
                        account["password"] = pwd;
                        ((JObject)account["codes"]).Remove("reset");
                        answer = "更新成功";
                        return Save("重设密码 " + user["USER_CODE"]);
                    }
                    break;
            }
            return "未开通此服务";
        }

        static JObject Account(string code)
        {
            return Entry("accounts", code);
        }

        static JObject Entry(string list, string key)
        {
            return key == null ? null : data[list][key] as JObject;
        }

        static string Send(JObject account, string kind, string to)
        {
            string code = "";
            for (int i = 0; i < 6; i++)
                code += (char)('A' + random.Next(26));
            if (account["codes"] == null)
                account["codes"] = new JObject();
            account["codes"][kind] = new JObject { ["to"] = to, ["code"] = code };
            return Save("验证码 " + code + " 已发往 " + to);
        }

        static bool CodeMatches(JObject account, string kind, string to, string code)
        {
            JToken sent = account["codes"] == null ? null : account["codes"][kind];
            return sent != null && string.Equals((string)sent["code"], code, StringComparison.OrdinalIgnoreCase) && (to == null || (string)sent["to"] == to);
        }

        static string Save(string what)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + what);
            File.WriteAllText(dataFile, data.ToString());
            return null;
        }

        static string Encrypt(string text)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Encoding.ASCII.GetBytes("abcdefgh"), Encoding.ASCII.GetBytes("12345678")), CryptoStreamMode.Write))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    cs.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
