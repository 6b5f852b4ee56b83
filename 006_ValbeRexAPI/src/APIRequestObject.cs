/*
 * Sends form-style POST requests to a configured server and turns each JSON reply into a
 * Result<T>. The static constructor sets the base address and the DES provider, key and IV before
 * any call runs. GetHtml appends a relative path to that base, posts the body and copies Status
 * and Msg from the reply. When Status is true, it decrypts the Base64 Data field with
 * DecryptString and deserializes the result into T. Md5Encode builds a hex digest from CKEY, a
 * value and the current minute, and GetEncryptTimeStamp applies it to the Unix time in
 * milliseconds.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace ValbeRex.API
{
    public class APIRequestObject
    {
        /// <summary>
        /// Base address that every relative path is joined to by plain concatenation, so it needs a
        /// trailing slash.
        /// </summary>
        static string DoMain;
        /// <summary>
        /// Shared DES provider; each decryption asks it for a new transform.
        /// </summary>
        static SymmetricAlgorithm mCSP;
        static string CIV;
        static string CKEY;

        public static Result<T> GetHtml<T>(string url, Dictionary<string, string> dictPostData)
        {
            // Each key and value is URL-encoded and the pairs are joined by '&', so {a: "1 2", b:
            // "x"} gives "a=1+2&b=x"; an empty dictionary gives an empty body.
            string strPostData = string.Join("&", dictPostData.Select(p => WebUtility.UrlEncode(p.Key) + "=" + WebUtility.UrlEncode(p.Value)));
            return GetHtml<T>(url, strPostData);
        }

        public static Result<T> GetHtml<T>(string url, string postData, string contentType= "application/x-www-form-urlencoded")
        {
            Result<T> result = new Result<T>();
            
            var Request = WebRequest.Create(DoMain + url) as HttpWebRequest;
            byte[] myDataArray = Encoding.UTF8.GetBytes(postData);
            Request.Method = "POST";
            // Sends the body at once instead of waiting for a 100-Continue reply.
            Request.ServicePoint.Expect100Continue = false;
            Request.ContentType = contentType;
            Request.Accept = "*/*";
            Request.AllowAutoRedirect = false;
            Request.ContentLength = myDataArray.Length;
            // Timeout is in milliseconds, so 5000000 ms is about 83 minutes.
            Request.Timeout = 5000000;
            Request.KeepAlive = false;
            // The body is written before the try block, but failures here still reach the caller,
            // just as those inside it do, because the catch only rethrows.
            using (var requestStream = Request.GetRequestStream()) { requestStream.Write(myDataArray, 0, myDataArray.Length); }
            try
            {
                string responseText;
                using (var Response = Request.GetResponse() as HttpWebResponse)
                using (var myStreamReader = new System.IO.StreamReader(Response.GetResponseStream(), Encoding.UTF8))
                {
                    responseText = myStreamReader.ReadToEnd();
                }
                // The reply must be a JSON object with Status and Msg; a missing key makes the
                // indexer return null, and the ToString call then throws.
                Newtonsoft.Json.Linq.JObject jo = Newtonsoft.Json.Linq.JObject.Parse(responseText);
                var status= Convert.ToBoolean(jo["Status"].ToString());
                var msg = jo["Msg"].ToString();
                result.Status = status;
                result.Msg = msg;
                // Data is read only on success; otherwise it keeps default(T).
                if (status)
                {
                    // Data holds Base64 ciphertext whose plaintext is the JSON for T.
                    var data = DecryptString(jo["Data"].ToString());
                    result.Data = JsonConvert.DeserializeObject<T>(data);
                                 
                }
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        static APIRequestObject()
        {
            // Falls back to a built-in address when the config lookup returns null.
            DoMain = ValbeRex.Common.ConfigHelper.GetValue("ValbeRexAPIServer") ?? "http://api.valberex.net.cn:8081/";
            // DES needs an 8-byte key and an 8-byte IV; both come from the ASCII bytes of the
            // 8-character strings below.
            mCSP = new DESCryptoServiceProvider();
            CIV = "12345678";
            CKEY = "abcdefgh";
        }
        /// <summary>
        /// Decodes the Base64, writes the bytes through a decrypting CryptoStream into memory, then
        /// reads the plaintext back as UTF-8; bad Base64 throws FormatException and bad ciphertext
        /// throws CryptographicException.
        /// </summary>
        public static string DecryptString(string Value)
        {
            byte[] buffer = Convert.FromBase64String(Value);
            using (MemoryStream stream = new MemoryStream())
            using (ICryptoTransform ct = mCSP.CreateDecryptor(Encoding.ASCII.GetBytes(CKEY), Encoding.ASCII.GetBytes(CIV)))
            using (CryptoStream cryptoStream = new CryptoStream(stream, ct, CryptoStreamMode.Write))
            {
                cryptoStream.Write(buffer, 0, buffer.Length);
                // Completes the last block and strips its padding before the buffer is read.
                cryptoStream.FlushFinalBlock();
                // Rewinds the memory stream so Read starts at the first decrypted byte.
                stream.Position = 0L;
                byte[] decrypted = new byte[stream.Length + 1L];
                stream.Read(decrypted, 0, decrypted.Length);
                cryptoStream.Close();
                stream.Close();
                return Encoding.UTF8.GetString(decrypted);
            }
        }

        static string GetEncryptTimeStamp()
        {
            DateTime time = DateTime.Now.ToUniversalTime();
            // Milliseconds since the Unix epoch in UTC; one second after 1970-01-01 00:00:00 UTC
            // gives 1000.
            long milliseconds = (long)time.Subtract(new DateTime(1970, 1, 1, 0, 0, 0)).TotalMilliseconds;
            return Md5Encode(milliseconds);
        }
        static string Md5Encode(object str)
        {           
            MD5 md = new MD5CryptoServiceProvider();
            // Hashes CKEY, the value and the local time to the minute, joined by '+', so the same
            // value hashes differently once the minute changes.
            byte[] hash = md.ComputeHash(Encoding.UTF8.GetBytes(CKEY + "+" + str + "+" + DateTime.Now.ToString("yyyyMMddHHmm")));
            // Produces uppercase hex pairs joined by dashes.
            string hex = BitConverter.ToString(hash);
            int last = hex.Length - 1;

            // Scans from the end and drops each character that is not an ASCII letter, a digit,
            // '-', '_' or '.', trimming it at either end and removing every copy of it otherwise.
            for (int i = last; i >= 0L; i += -1)
            {
                if ((((((hex[i] <= '9') && (hex[i] >= '0')) || ((hex[i] <= 'z') && (hex[i] >= 'a'))) || ((hex[i] <= 'Z') && (hex[i] >= 'A'))) || ((hex[i] == '-') || (hex[i] == '_'))) || (hex[i] == '.'))
                {
                    continue;
                }
                if (i == last)
                {
                    hex = hex.TrimEnd(new char[] { hex[i] });
                }
                else if (i == 0L)
                {
                    hex = hex.TrimStart(new char[] { hex[i] });
                }
                else
                {
                    hex = hex.Replace(hex[i].ToString(), "");
                }
            }
            return hex;

        }
    }
}
