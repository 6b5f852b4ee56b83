/*
 * Declares two native functions bound by entry-point name with ANSI string marshalling. Each DLL
 * loads on first call, and a missing DLL or export throws then.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace BgdDown
{
    public class Win32
    {
        [DllImport("EportCrypto.dll", CharSet = CharSet.Ansi, EntryPoint = "dataDecrypt2")]
        public static extern IntPtr getDecryptData2(string str_original, string str_key);

        [DllImport("DevExpress.XtraNavMap.v14.1.dll", CharSet = CharSet.Ansi, EntryPoint = "Crypt")]
        public static extern void getCryptFile(string inputFilePath, string outputFilePath, int encryptType);
    }
}
