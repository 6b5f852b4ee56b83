/*
 * Converts RSA keys, given as Base64 of DER bytes, into RSACryptoServiceProvider instances and
 * uses them to encrypt and decrypt UTF-8 text. The constructor parses a PKCS#1 private key and an
 * X.509 SubjectPublicKeyInfo public key, each optional, with hand-written ASN.1 readers.
 * GetIntegerSize reads each integer header in the private key. Encrypt uses only the public
 * provider and returns Base64 wrapped at 64 characters with CRLF. Decrypt uses only the private
 * provider and removes that wrapping first, so text from Encrypt can be passed straight back with
 * the matching private key.
 */
#define TRACE

namespace BgdDown
{
    using System;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;
    using System.Security.Cryptography;

    /// <summary>
    /// 非对称加密服务助手类
    /// </summary>
    public class RSACryptoService
    {
        /// <summary>
        /// Built only by the constructor from a non-empty private key, otherwise null; both decrypt
        /// methods throw when it is null.
        /// </summary>
        private RSACryptoServiceProvider _privateKeyRsaProvider;
        /// <summary>
        /// Null when no public key was given or when parsing the public key returned null; both
        /// encrypt methods throw in that case.
        /// </summary>
        private RSACryptoServiceProvider _publicKeyRsaProvider;

        /// <summary>
        /// 私钥解密
        /// </summary>
        /// <param name="cipherText"></param>
        /// <returns></returns>
        public string Decrypt(string cipherText)
        {
            if (this._privateKeyRsaProvider == null)
            {
                throw new Exception("_privateKeyRsaProvider is null");
            }

            // Removes the CRLF breaks that Encrypt puts after every 64 Base64 characters before
            // decoding.
            string base64 = cipherText.Replace("\r\n", "");
            byte[] cipherbytes = Convert.FromBase64String(base64);
            // Passing false selects PKCS#1 v1.5 padding, which matches Encrypt; the recovered
            // bytes are read as UTF-8 because Encrypt encoded them that way.
            return System.Text.Encoding.UTF8.GetString(this._privateKeyRsaProvider.Decrypt(cipherbytes, false));
        }

        /// <summary>
        /// 公钥加密
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string Encrypt(string text)
        {
            if (this._publicKeyRsaProvider == null)
            {
                throw new Exception("_publicKeyRsaProvider is null");
            }
            // The UTF-8 bytes must fit in one RSA block, at most the modulus length minus 11 bytes
            // with v1.5 padding; for example a 2048-bit key allows 245 bytes, and longer text
            // makes the provider throw.
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);
            byte[] cipherBytes = this._publicKeyRsaProvider.Encrypt(buffer, false);
            string base64 = Convert.ToBase64String(cipherBytes);
            List<string> lines = new List<string>();
            // Cuts the Base64 into 64-character lines; for a 128-byte ciphertext the 172
            // characters become 64, 64 and a last 44, because at i = 128 the test 192 < 172 fails
            // and the remainder is taken.
            for (int i = 0; i < base64.Length; i += 64)
            {
                if ((i + 64) < base64.Length)
                {
                    lines.Add(base64.Substring(i, 64));
                }
                else
                {
                    lines.Add(base64.Substring(i, base64.Length - i));
                }
            }
            // CRLF goes only between lines, so there is no trailing break.
            return string.Join("\r\n", lines.ToArray());
        }

        /// <summary>
        /// Same encryption as Encrypt but returns a single unbroken Base64 line, the form Decrypt2
        /// expects.
        /// </summary>
        private string Encrypt2(string text)
        {
            if (this._publicKeyRsaProvider == null)
            {
                throw new Exception("_publicKeyRsaProvider is null");
            }
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(this._publicKeyRsaProvider.Encrypt(buffer, false));
        }

        private string Decrypt2(string ciphertext)
        {
            if (this._privateKeyRsaProvider == null)
            {
                throw new Exception("_privateKeyRsaProvider is null");
            }
            byte[] cipherbytes = Convert.FromBase64String(ciphertext);
            return System.Text.Encoding.UTF8.GetString(this._privateKeyRsaProvider.Decrypt(cipherbytes, false));
        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="privateKey">私钥</param>
        /// <param name="publicKey">公钥</param>
        public RSACryptoService(string privateKey, string publicKey = null)
        {
            // Either key may be null or empty, and the matching provider then stays null, so an
            // instance can be built to only encrypt or only decrypt.
            if (!string.IsNullOrEmpty(privateKey))
            {
                this._privateKeyRsaProvider = CreateRsaProviderFromPrivateKey(privateKey);
            }
            if (!string.IsNullOrEmpty(publicKey))
            {
                this._publicKeyRsaProvider = CreateRsaProviderFromPublicKey(publicKey);
            }
        }

        /// <summary>
        /// Expects Base64 of a DER RSAPrivateKey with no PEM header lines, since '-' is not Base64;
        /// any unexpected header byte throws an Exception.
        /// </summary>
        private RSACryptoServiceProvider CreateRsaProviderFromPrivateKey(string privateKey)
        {
            var privateKeyBits = System.Convert.FromBase64String(privateKey);

            var RSA = new RSACryptoServiceProvider();
            var RSAparams = new RSAParameters();

            using (BinaryReader binr = new BinaryReader(new MemoryStream(privateKeyBits)))
            {
                byte bt = 0;
                ushort twobytes = 0;
                // The outer SEQUENCE header is read as a little-endian pair, so 30 81 arrives as
                // 0x8130 and 30 82 as 0x8230; the one or two length bytes after it are skipped. A
                // short-form length is not accepted.
                twobytes = binr.ReadUInt16();
                if (twobytes == 0x8130)
                    binr.ReadByte();
                else if (twobytes == 0x8230)
                    binr.ReadInt16();
                else
                    throw new Exception("Unexpected value read binr.ReadUInt16()");

                // The version INTEGER 02 01 arrives as 0x0102, and its single value byte must be
                // zero.
                twobytes = binr.ReadUInt16();
                if (twobytes != 0x0102)
                    throw new Exception("Unexpected version");

                bt = binr.ReadByte();
                if (bt != 0x00)
                    throw new Exception("Unexpected value read binr.ReadByte()");

                // The eight integers are read in the fixed order they appear in the key, so this
                // order cannot change; each size comes from GetIntegerSize, which also drops
                // leading zero bytes.
                RSAparams.Modulus = binr.ReadBytes(GetIntegerSize(binr));
                RSAparams.Exponent = binr.ReadBytes(GetIntegerSize(binr));
                RSAparams.D = binr.ReadBytes(GetIntegerSize(binr));
                RSAparams.P = binr.ReadBytes(GetIntegerSize(binr));
                RSAparams.Q = binr.ReadBytes(GetIntegerSize(binr));
                RSAparams.DP = binr.ReadBytes(GetIntegerSize(binr));
                RSAparams.DQ = binr.ReadBytes(GetIntegerSize(binr));
                RSAparams.InverseQ = binr.ReadBytes(GetIntegerSize(binr));
            }

            // ImportParameters needs all eight fields to be consistent with each other, or the
            // provider rejects the key.
            RSA.ImportParameters(RSAparams);
            return RSA;
        }

        /// <summary>
        /// Reads one DER INTEGER header and returns how many value bytes follow, leaving the stream
        /// on the first value byte; if the tag is not 0x02 it returns 0, so the caller reads an
        /// empty array.
        /// </summary>
        private int GetIntegerSize(BinaryReader binr)
        {
            byte bt = 0;
            int count = 0;
            bt = binr.ReadByte();
            if (bt != 0x02)
                return 0;
            bt = binr.ReadByte();

            // 0x81 means one length byte follows and 0x82 means two big-endian bytes follow; any
            // other byte is itself the length (short form).
            if (bt == 0x81)
                count = binr.ReadByte();
            else
                if (bt == 0x82)
            {
                var highbyte = binr.ReadByte();
                var lowbyte = binr.ReadByte();
                // Puts the two big-endian bytes in little-endian order for BitConverter; 82 01 01
                // gives bytes 01 01 00 00 and a count of 257.
                byte[] modint = { lowbyte, highbyte, 0x00, 0x00 };
                count = BitConverter.ToInt32(modint, 0);
            }
            else
            {
                count = bt;
            }

            // Skips leading zero bytes, lowering count by one for each, so a 257-byte modulus that
            // starts with 00 yields 256.
            while (binr.ReadByte() == 0x00)
            {
                count -= 1;
            }
            // The loop has already consumed the first non-zero byte, so the stream steps back one
            // byte to leave it for the caller's ReadBytes; for 02 03 01 00 01 the count is 3 and
            // the exponent read is 01 00 01.
            binr.BaseStream.Seek(-1, SeekOrigin.Current);
            return count;
        }

        /// <summary>
        /// Parses Base64 of a DER SubjectPublicKeyInfo and keeps only the modulus and exponent; any
        /// layout mismatch returns null rather than throwing, so a bad public key surfaces later as
        /// Encrypt's null-provider exception.
        /// </summary>
        private RSACryptoServiceProvider CreateRsaProviderFromPublicKey(string publicKeyString)
        {
            // encoded OID sequence for PKCS #1 rsaEncryption szOID_RSA_RSA = "1.2.840.113549.1.1.1"
            byte[] seqOid = { 0x30, 0x0D, 0x06, 0x09, 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x01, 0x05, 0x00 };
            byte[] seq = new byte[15];

            var x509key = Convert.FromBase64String(publicKeyString);

            // ---------  Set up stream to read the asn.1 encoded SubjectPublicKeyInfo blob  ------
            using (var mem = new MemoryStream(x509key))
            {
                using (var binr = new BinaryReader(mem))  //wrap Memory Stream with BinaryReader for easy reading
                {
                    byte bt = 0;
                    ushort twobytes = 0;

                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8130) //data read as little endian order (actual data order for Sequence is 30 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8230)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        return null;

                    // The algorithm identifier must match seqOid exactly; a shorter read at the
                    // end of the stream also fails, through the length check in CompareBytearrays.
                    seq = binr.ReadBytes(15);       //read the Sequence OID
                    if (!CompareBytearrays(seq, seqOid))    //make sure Sequence for OID is correct
                        return null;

                    // BIT STRING header with a one- or two-byte length, read little-endian like
                    // the sequences.
                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8103) //data read as little endian order (actual data order for Bit String is 03 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8203)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        return null;

                    // The byte after the BIT STRING length is the count of unused bits, which must
                    // be zero for a key.
                    bt = binr.ReadByte();
                    if (bt != 0x00)     //expect null byte next
                        return null;

                    // Inner SEQUENCE holding the modulus and the exponent.
                    twobytes = binr.ReadUInt16();
                    if (twobytes == 0x8130) //data read as little endian order (actual data order for Sequence is 30 81)
                        binr.ReadByte();    //advance 1 byte
                    else if (twobytes == 0x8230)
                        binr.ReadInt16();   //advance 2 bytes
                    else
                        return null;

                    // Modulus INTEGER header; a one-byte length sets only lowbyte, and a two-byte
                    // length sets highbyte then lowbyte.
                    twobytes = binr.ReadUInt16();
                    byte lowbyte = 0x00;
                    byte highbyte = 0x00;

                    if (twobytes == 0x8102) //data read as little endian order (actual data order for Integer is 02 81)
                        lowbyte = binr.ReadByte();  // read next bytes which is bytes in modulus
                    else if (twobytes == 0x8202)
                    {
                        highbyte = binr.ReadByte(); //advance 2 bytes
                        lowbyte = binr.ReadByte();
                    }
                    else
                        return null;
                    byte[] modint = { lowbyte, highbyte, 0x00, 0x00 };   //reverse byte order since asn.1 key uses big endian order
                    int modsize = BitConverter.ToInt32(modint, 0);

                    // A leading zero keeps a DER integer positive and is not part of the modulus;
                    // with a length of 257 and a leading 00, 256 bytes are read.
                    int firstbyte = binr.PeekChar();
                    if (firstbyte == 0x00)
                    {   //if first byte (highest order) of modulus is zero, don't include it
                        binr.ReadByte();    //skip this null byte
                        modsize -= 1;   //reduce modulus buffer size by 1
                    }

                    byte[] modulus = binr.ReadBytes(modsize);   //read the modulus bytes

                    // Only a short-form exponent length is handled, since the length is taken from
                    // the single byte that follows.
                    if (binr.ReadByte() != 0x02)            //expect an Integer for the exponent data
                        return null;
                    int expbytes = (int)binr.ReadByte();        // should only need one byte for actual exponent data (for all useful values)
                    byte[] exponent = binr.ReadBytes(expbytes);

                    // ------- create RSACryptoServiceProvider instance and initialize with public key -----
                    var rsa = new RSACryptoServiceProvider();
                    // Only Modulus and Exponent are set, so this provider can encrypt but not
                    // decrypt.
                    RSAParameters rsaKeyInfo = new RSAParameters();
                    rsaKeyInfo.Modulus = modulus;
                    rsaKeyInfo.Exponent = exponent;
                    rsa.ImportParameters(rsaKeyInfo);

                    return rsa;
                }
            }
        }

        /// <summary>
        /// True only when both arrays have the same length and equal bytes at every index.
        /// </summary>
        private bool CompareBytearrays(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;
            int i = 0;
            foreach (byte c in a)
            {
                if (c != b[i])
                    return false;
                i++;
            }
            return true;
        }
    }
}
