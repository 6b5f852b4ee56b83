/*
 * Encrypts and decrypts strings with one Rijndael instance that the constructor creates, and also
 * offers an MD5 hex digest and binary serialization. Before each call, EncryptString and
 * DecryptString both load the same fixed key and IV into mCSP, so any instance can decrypt what
 * another instance encrypted. Ciphertext is carried as Base64, and plaintext bytes come from
 * Encoding.Default in both directions. Dispose clears mCSP and sets it to null, so the string
 * methods cannot run after it.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;

namespace BgdDown
{
	/// <summary>
	/// 加解密类
	/// </summary>
	public class Encrypt : IDisposable
	{
		private SymmetricAlgorithm mCSP;        //加解密对象

		/// <summary>
		/// 构造函数
		/// </summary>
		public Encrypt()
		{
			mCSP = new RijndaelManaged();		//初始化mCSP加解密对象
        }

		/// <summary>
		/// 字符串加密
		/// </summary>
		/// <param name="Value">待加密的字符串</param>
		/// <returns>加密后的字符串</returns>
		public string EncryptString(string Value)
		{
			ICryptoTransform ct;			//声明Cryptographic transformation加解密转换对象

			MemoryStream ms;				//声明内存流对象
			CryptoStream cs;				//声明加密流对象

			byte[] byt;

			// Key and IV are set again on every call, so both methods always use identical
			// parameters no matter what happened before.
			mCSP.Key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_");
			mCSP.IV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__");
			ct = mCSP.CreateEncryptor();	//mCSP中Key 和 IV属性可用于加密和解密，CreateEncryptor方法是创建加密对象
			byt = Encoding.Default.GetBytes(Value);

			ms = new MemoryStream();
			cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
			cs.Write(byt, 0, byt.Length);
			// FlushFinalBlock pads and writes the last block; without it the output would be
			// missing its final block.
			cs.FlushFinalBlock();
			cs.Close();

			// MemoryStream.ToArray still returns the buffer after the CryptoStream has closed it.
			return Convert.ToBase64String(ms.ToArray());
		}

		/// <summary>
		/// 字符串解密
		/// </summary>
		/// <param name="Value">待解密的字符串</param>
		/// <returns>解密后的字符串</returns>
		public string DecryptString(string Value)
		{
			ICryptoTransform ct;
			MemoryStream ms;
			CryptoStream cs;
			byte[] byt;
			mCSP.Key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_");
			mCSP.IV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__");
			using (ct = mCSP.CreateDecryptor())
			{
				// Input that is not Base64 throws FormatException; bytes made with another key
				// fail with CryptographicException when the block is finalized.
				byt = Convert.FromBase64String(Value);
				ms = new MemoryStream();
				using (cs = new CryptoStream(ms, ct, CryptoStreamMode.Write))
				{
					cs.Write(byt, 0, byt.Length);
					cs.FlushFinalBlock();
					cs.Close();
				}
			}
			return Encoding.Default.GetString(ms.ToArray());
		}

		/// <summary>
		/// Md5加密
		/// </summary>
		/// <param name="str">待加密字符串</param>
		/// <returns></returns>
		public static string Md5Encode(string str)
		{
			MD5 md5 = new MD5CryptoServiceProvider();

			//开始加密
			var result = md5.ComputeHash(Encoding.Default.GetBytes(str));
			var sb = new StringBuilder();
			foreach (var t in result)
			{
				// "X2" writes each byte as two uppercase hex digits, so the 16-byte MD5 hash
				// becomes 32 characters.
				sb.Append(t.ToString("X2"));
			}

			//返回加密字段
			return sb.ToString();
		}

		public void Dispose()
		{
			// The null check means a second Dispose call does nothing.
			if (null != this.mCSP)
			{
				this.mCSP.Clear();
				this.mCSP = null;
			}
		}

		/// <summary>
		/// 序列化为二进制
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public static byte[] ObjectToByteArray(Object o)
		{
			// o's whole object graph must be serializable, or Serialize throws.
			var bf = new BinaryFormatter();
			var ms = new MemoryStream();
			bf.Serialize(ms, o);
			return ms.ToArray();
		}
	}
}
