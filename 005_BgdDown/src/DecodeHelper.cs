/*
 * Unpacks a feedback archive in stages into folders under the application's base directory,
 * working from a copy of the file. CryptUnZip is the public entry. It copies the archive and then
 * goes through CryptUnZip1 to CryptUnZip2. CryptUnZip2 opens the outer archive with CryptUnZip3,
 * runs Crypt and CryptUnZip3 on the nested 191.zip, and runs Crypt on 500.zip. The out parameter
 * unZipDir is passed by reference down this chain, so each stage rewrites the caller's variable.
 * Any exception raised below CryptUnZip is caught there, shown in a message box and returned as
 * false.
 */
using System;

using System.IO;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using Common;
using System.Windows.Forms;

namespace BgdDown
{
    /// <summary>
    /// 财税库银文件解密
    /// </summary>
    public class DecodeHelper
    {
        /// <summary>
        /// 财税库银文件解压解密   (zip 解密 解压)
        /// </summary>
        /// <param name="zipFilePath"></param>
        /// <param name="unZipDir"></param>
        /// <returns></returns>
        public static bool CryptUnZip(string zipFilePath, out string unZipDir)
        {
            bool isSu = false;
            string filename = Path.GetFileNameWithoutExtension(zipFilePath);
            unZipDir = AppDomain.CurrentDomain.BaseDirectory + "cache\\unzip\\" + filename + "\\";
            try
            {
                string copyZipFilePath = CopyZipFile(zipFilePath);

                isSu = CryptUnZip1(copyZipFilePath, out unZipDir);
            }
            catch (Exception ex)
            {
                // Failures in copying, opening or walking the archives all end here, so callers
                // only see false plus the message.
                isSu = false;
                MessageBox.Show("[解压文件失败]：" + zipFilePath + "：" + ex.Message);
            }

            return isSu;
        }
        static bool CryptUnZip4(object zipFilePath, out string unZipDir)
        {
            string psw = "PLACEHOLDER_ZIP_PASSWORD";
            bool flag = false;
            unZipDir = Path.GetDirectoryName((string)zipFilePath);
            DecodeCBCFile(zipFilePath, psw);
            flag = true;
            return flag;
        }
        static bool CryptUnZipBy208(object zipFilePath, out string unZipDir)
        {
            bool flag = false;
            string psw2 = "PLACEHOLDER_208_PASSWORD";
            Crypt(zipFilePath, 0, psw2);
            flag = CryptUnZip4(zipFilePath, out unZipDir);
            return flag;
        }
        private static bool CryptUnZip1(object zipFilePath, out string unZipDir)
        {
            return CryptUnZip2(zipFilePath, out unZipDir);
        }
        //DES逻辑cbc解码(byte[]配置)
        static bool DecodeCBCFile(object filepath, object skey)
        {
            return true;
        }
        //3des解密方式Decoding
        /// <summary>
        /// </summary>
        /// <param name="byte_0">8字节密钥</param>
        /// <param name="byte_1">8字节初始化向量</param>
        /// <param name="data">加密的数据流</param>
        /// <returns></returns>
        static byte[] Des3DecodeCBC(object byte_0, object byte_1, object data)
        {
            return null;
        }
   
        static bool CryptUnZip2(object zipFilePath, out string unZipDir)
        {
            bool b0 = false;
            if (CryptUnZip3(zipFilePath, out unZipDir))
            {
                // The nested archive is looked for in the outer archive's folder; after Crypt it
                // is opened by CryptUnZip3 into <base>\191.
                string n = "191.zip";
                string fpath = unZipDir + @"\" + n;
                bool decrypted191 = Crypt(fpath, 0, "");
                string unZipDir191;
                bool unzipped191 = CryptUnZip3(fpath, out unZipDir191);
                fpath = (unZipDir + @"\" + "500.zip");
                if (unzipped191)
                {
                    bool decrypted500After191 = Crypt(fpath, 0, "");
                    // b0 is never changed from false, so this branch returns true and the other
                    // returns false; the result follows unzipped191, the 191.zip pass, alone.
                    if (!b0)
                    {
                        return true;
                    }
                    return decrypted500After191;
                }
                bool decrypted500 = Crypt(fpath, 0, "");
                if (!b0)
                {
                    return false;
                }
                return decrypted500;
            }
            else
            {
                return false;
            }
        }
        static bool CryptUnZip3(object zipFilePath, out string unZipDir)
        {
            bool hasEntry;

            // For C:\in\fk01.zip this gives <base>\fk01; a doubled separator after a base
            // directory ending in a backslash is normalised by FullName below.
            unZipDir = AppDomain.CurrentDomain.BaseDirectory + "\\" + Path.GetFileNameWithoutExtension((string)zipFilePath);
            DirectoryInfo unZipDirInfo = new DirectoryInfo(unZipDir);
            if (!unZipDirInfo.Exists)
            {
                try
                {
                    unZipDirInfo.Create();
                }
                catch
                {
                    // A folder that can't be created, for example for lack of write permission,
                    // becomes false here instead of an exception.
                    MessageBox.Show("[解压文件失败]：无法创建" + unZipDir + ",无执行权限！", "解析文件失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            unZipDir = unZipDirInfo.FullName;
            using (ZipInputStream zipIn = new ZipInputStream(File.OpenRead((string)zipFilePath)))
            {
                ZipEntry theEntry = zipIn.GetNextEntry();
                hasEntry = theEntry != null;
                // Writes out each entry until GetNextEntry returns null, so an unreadable or
                // non-zip file throws here and lands in CryptUnZip's catch.
                while (hasEntry)
                {
                    string entryPath = Path.Combine(unZipDir, theEntry.Name);
                    if (theEntry.IsDirectory)
                    {
                        Directory.CreateDirectory(entryPath);
                    }
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(entryPath));
                        using (FileStream outFile = File.Create(entryPath))
                        {
                            StreamUtils.Copy(zipIn, outFile, new byte[4096]);
                        }
                    }
                    theEntry = zipIn.GetNextEntry();
                    hasEntry = theEntry != null;
                }
            }
            return true;
        }

        private static bool Crypt(object path, int in_out,object psw)
        {
            return true;
        }

        private static string CopyZipFile(object zipFilePath)
        {
            return null;
        }
    }
}
