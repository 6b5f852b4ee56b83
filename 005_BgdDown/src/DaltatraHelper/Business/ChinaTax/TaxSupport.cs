/*
 * What the tax-service invoice helper (TaxFpHelper) is written against: the service address and
 * user (settings TaxUrl / TaxUser), the month-encryption key, the function paths by name, regex
 * and AES helpers, RSA encryption of the certificate password, and its request/response records.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace DaltatraHelper.Business.ChinaTax
{
    public class TaxUrlHelper
    {
        /// <summary>
        /// Read from the TaxUrl setting on every access rather than cached, so a changed setting
        /// takes effect on the next request.
        /// </summary>
        public static string tax_url { get { return ValbeRex.Common.ConfigHelper.GetValue("TaxUrl"); } }
        public static string username { get { return ValbeRex.Common.ConfigHelper.GetValue("TaxUser"); } }
    }

    public class TaxLogin
    {
        /// <summary>
        /// 月份加密密钥（settings: TaxEncryptKey）
        /// </summary>
        public static string ENCRYPT_KEY { get { return ValbeRex.Common.ConfigHelper.GetValue("TaxEncryptKey"); } }
    }

    public class TaxCommon
    {
        /// <summary>
        /// 功能地址：{tax_url}/{funname}?yf={加密月份}
        /// </summary>
        public static IEnumerable<string> GetUrlByFunname(string encyf, string funname)
        {
            // Only one address is returned. The encrypted month is escaped because Base64 text,
            // like aesEncrypt produces, can hold '+', '/' and '='. For example "ab+c/=" goes into
            // the query as "ab%2Bc%2F%3D".
            return new List<string>() { TaxUrlHelper.tax_url + "/" + funname + "?yf=" + Uri.EscapeDataString(encyf) };
        }

        public static string getRegStr(string str, string regStr)
        {
            return Common.getRegStr(str, regStr);
        }
    }

    public class Common
    {
        public static string getRegStr(string str, string regStr)
        {
            // A null input is matched as an empty string. Only the first match is returned, and ""
            // when nothing matches; for example getRegStr("FPHM=123", @"\d+") gives "123".
            Match m = Regex.Match(str ?? "", regStr);
            return m.Success ? m.Value : "";
        }

        /// <summary>
        /// AES（ECB，PKCS7）加密，Base64输出；密钥取UTF8字节补足16位
        /// </summary>
        public static string aesEncrypt(string str, string key)
        {
            using (Aes aes = Aes.Create())
            {
                // The key text becomes "" when null, is padded with spaces to 16 characters and
                // cut to 16. So "abc" turns into "abc" plus 13 spaces, which is a 16-byte AES-128
                // key when every character is one UTF-8 byte.
                aes.Key = Encoding.UTF8.GetBytes((key ?? "").PadRight(16).Substring(0, 16));
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                byte[] b = Encoding.UTF8.GetBytes(str);
                // PKCS7 pads to a multiple of 16 bytes. A 5-byte input therefore encrypts to 16
                // bytes, which is 24 Base64 characters.
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(b, 0, b.Length));
            }
        }
    }

    public class RSAHelper
    {
        /// <summary>
        /// 以公钥（Base64 DER）加密密码
        /// </summary>
        public static string RSAEnPassword(string password, string publicKey)
        {
            return new BgdDown.RSACryptoService(null, publicKey).Encrypt(password);
        }
    }

    public class HttpItem
    {
        public string URL { get; set; }
        public string Method { get; set; }
        public string ContentType { get; set; }
        public string Accept { get; set; }
        public string Postdata { get; set; }
        /// <summary>
        /// Sharing one CookieContainer between HttpItems carries cookies a response sets into the
        /// later requests that use the same container.
        /// </summary>
        public CookieContainer CookieObj { get; set; }
    }

    public class HttpResult
    {
        public string Data { get; set; }
        public string Message { get; set; }
    }
}
