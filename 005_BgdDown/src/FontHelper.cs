/*
 * Installs fonts into the Windows fonts folder. The parameterless installFont runs the FangSong
 * step and then the KaiTi step, and stops at the first one that returns false. Each step takes a
 * .ttf from the "font" subfolder of the current directory and copies it into the fonts folder. It
 * then registers the font, records it under the profile's "fonts" section, broadcasts a message
 * and deletes the source file. installFont(string, string) first writes that source file from
 * embedded resources, and removeFont undoes an install by file name.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;



namespace BgdDown
{
    public class FontHelper
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern int WriteProfileString(string lpszSection, string lpszKeyName, string lpszString);
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        static extern int GetProfileString(string lpAppName, string lpKeyName, string lpDefault, [Out] char[] lpReturnedString, int nSize);
        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);
        [DllImport("gdi32.dll")]
        public static extern int AddFontResource(string lpFileName);
        [DllImport("gdi32.dll")]
        public static extern int RemoveFontResource(string lpFileName);

        /// <summary>
        /// 安装新字体
        /// </summary>
        /// <param name="FontFileName">字体文件名</param>
        /// <param name="FontName">字体名称</param>
        /// <returns>返回值，若为真则成功</returns>
        public static bool installFont(string FontFileName, string FontName)
        {
            // The source path depends on the process's current directory, not on the assembly's
            // location.
            string src = Environment.CurrentDirectory + "\\font\\" + FontFileName;
            try
            {
                // The fonts folder is found by text replacement on the system directory:
                // C:\Windows\system32 becomes C:\Windows\fonts, giving
                // C:\Windows\fonts\FontFileName.
                string dst = Environment.SystemDirectory.Replace("system32", "fonts") + "\\" + FontFileName; // 本机 windows\fonts 的路径
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("BgdDownOpr.FontData", Assembly.GetExecutingAssembly());
                switch (FontName)
                {
                    case "仿宋":
                        File.WriteAllBytes(src, (byte[])rm.GetObject("仿宋"));
                        break;
                    case "楷体":
                        File.WriteAllBytes(src, (byte[])rm.GetObject("楷体"));
                        break;
                }
                if (!File.Exists(src)) return false;

                // An existing file at dst is kept as it is, and registration still goes ahead.
                if (!File.Exists(dst)) File.Copy(src, dst);//复制文件到指定位置，且保证本机没有这样的文件

                AddFontResource(dst);
                WriteProfileString("fonts", FontName, FontFileName);
                SendMessage(0xffff, 0x001D, 0, 0);
                // The extracted source is deleted only after every earlier step succeeds; an
                // exception returns false and can leave it behind.
                File.Delete(src);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        ///  根据字体文件全名，卸载掉一字体
        /// </summary>
        /// <param name="FontFilePathName">带有路径的字体文件名</param>
        /// <returns>0为成功，1为字体有问题，2为生成失败</returns>
        public static int removeFont(string FontFilePathName)
        {
            // Returns 1 before any change when the given file is missing.
            if (!File.Exists(FontFilePathName)) return 1;
            try
            {
                string[] pathParts;
                string fileName;
                // Only the last segment is kept, so D:\x\a.ttf targets the fonts folder's a.ttf
                // regardless of its own folder.
                pathParts = FontFilePathName.Split(new char[] { '/', '\\' });
                fileName = pathParts[pathParts.Length - 1];
                string dst = Environment.SystemDirectory.Replace("system32", "fonts") + "\\" + fileName;

                // The font is unregistered before the file is deleted.
                RemoveFontResource(dst);//从文件中删除该字体
                File.Delete(dst);//删除该文件
                removeProfileEntry(fileName);
                SendMessage(0xffff, 0x001D, 0, 0);
            }
            catch (Exception)
            {
                // Any exception, for example from File.Delete, is reported as 2.
                return 2;
            }
            return 0;
        }

        private static void removeProfileEntry(string fileName)
        {
            char[] keys = new char[32767];
            int len = GetProfileString("fonts", null, "", keys, keys.Length);
            foreach (string key in new string(keys, 0, len).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
            {
                char[] value = new char[260];
                int n = GetProfileString("fonts", key, "", value, value.Length);
                if (string.Equals(new string(value, 0, n), fileName, StringComparison.OrdinalIgnoreCase))
                    WriteProfileString("fonts", key, null);
            }
        }

        /// <summary>
        /// 安装仿宋字体
        /// </summary>
        /// <returns></returns>
        public static bool installFontFangSong()
        {
            string src = Environment.CurrentDirectory + "\\font\\FZFSJW.ttf";
            try
            {
                string dst = Environment.SystemDirectory.Replace("system32", "fonts") + "\\FZFSJW.ttf";
                string dstTTC = Environment.SystemDirectory.Replace("system32", "fonts") + "\\FZFSJW.ttc";
                // A missing source, or both targets already present, counts as success, so
                // repeated runs return true without doing anything.
                if ((!File.Exists(src)) || (File.Exists(dst) && File.Exists(dstTTC))) return true;

                // The same .ttf bytes are also copied under a .ttc name, and each copy is skipped
                // if its target exists; only the .ttf copy is registered below.
                if (!File.Exists(dst)) File.Copy(src, dst);  if (!File.Exists(dstTTC)) File.Copy(src, dstTTC);
                AddFontResource(dst);
                WriteProfileString("fonts", "仿宋", "FZFSJW.ttf");
                SendMessage(0xffff, 0x001D, 0, 0);
                File.Delete(src);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 安装楷体字体
        /// </summary>
        /// <returns></returns>
        public static bool installFontKaiTi()
        {
            string src = Environment.CurrentDirectory + "\\font\\FZKTJW.ttf";
            try
            {
                string dst = Environment.SystemDirectory.Replace("system32", "fonts") + "\\FZKTJW.ttf";
                string dstTTC = Environment.SystemDirectory.Replace("system32", "fonts") + "\\FZKTJW.ttc";
                if ((!File.Exists(src)) || (File.Exists(dst) && File.Exists(dstTTC))) return true;

                // This follows the same steps as installFontFangSong, using the KaiTi file names.
                if (!File.Exists(dst)) File.Copy(src, dst); if (!File.Exists(dstTTC)) File.Copy(src, dstTTC);
                AddFontResource(dst);
                WriteProfileString("fonts", "楷体", "FZKTJW.ttf");
                SendMessage(0xffff, 0x001D, 0, 0);
                File.Delete(src);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true only when both fonts install; if FangSong fails, KaiTi is never attempted.
        /// </summary>
        public static bool installFont()
        {
            // 安装仿宋字体
            if (!installFontFangSong()) return false;
            // 安装楷体字体
            if (!installFontKaiTi()) return false;
            return true;
        }
    }
}
