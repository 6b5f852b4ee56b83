/*
 * Turns Base64 DES ciphertext back into UTF-8 text, using the key and IV held in each instance's
 * fields.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ValbeRex.Common
{
    /// <summary>DES 加解密（Base64 密文）；Global.Pwd/Pwd2 以此加密保存</summary>
    public class DESEncrypt
    {
        private readonly byte[] key = Encoding.ASCII.GetBytes("abcdefgh");
        private readonly byte[] iv = Encoding.ASCII.GetBytes("12345678");

        public string DecryptString(string text)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                // The CryptoStream is disposed before ms.ToArray is read, which flushes the final
                // padded block; reading earlier would miss the last bytes.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, iv), CryptoStreamMode.Write))
                {
                    // Text that is not valid Base64 throws FormatException here; nothing in this
                    // method catches it.
                    byte[] data = Convert.FromBase64String(text);
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
