/*
 * Exposes static zip, gzip and unzip entry points that report success as a bool. Both file-zipping
 * Zip overloads forward to the private ZipFile, which returns true without reading its arguments.
 * ZipNo, UnZip, ZipFileDictory and ZipFolder likewise return true, while the gzip overload returns
 * false. The only shared state is the public avg field.
 */
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;
using System.Runtime.CompilerServices;

namespace CalsaLia
{
    public partial class ZipClass
    {
        /// <summary>
        /// Public, static and not readonly, so any code can reassign it and every caller then sees
        /// the new value; nothing in this class reads it.
        /// </summary>
        public static int avg = 104857600;
        //*功能：压缩文件（暂时只压缩文件夹下一级目录中的文件，文件夹及其子级被忽略）
        //*参数：FileToZip->要压缩的文件全名；ZipedFile->压缩后生成的压缩文件名
        //*返回值：true->成功；false->失败
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Zip(string FileToZip, string ZipedFile)
        {
            // Gives the same result as the password overload called with an empty password, since
            // both hand straight to ZipFile; the if/else only passes its bool on.
            if (ZipFile(FileToZip, ZipedFile, ""))
                return true;
            else
                return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ZipNo(string FolderToZip, string ZipedFile)
        {
            // Returns true whatever folder and target are passed.
            return true;
        }
        /// <summary>
        /// 压缩文件（暂时只压缩文件夹下一级目录中的文件，文件夹及其子级被忽略）
        /// </summary>
        /// <param name="FileToZip">要压缩的文件全名</param>
        /// <param name="ZipedFile">压缩后生成的压缩文件名</param>
        /// <param name="Password">密码</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Zip(string FileToZip, string ZipedFile, string Password) {
            if (ZipFile(FileToZip, ZipedFile, Password))
                return true;
            else
                return false;
        }
        /// <summary>
        /// 解压缩一个 zip 文件。
        /// </summary>
        /// <param name="zipFilePath">zip 文件的路径。</param>
        /// <param name="unZipDir">要解压缩到的文件夹路径。zipFilePath 的根目录下的文件将被解压缩到指定文件夹下。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UnZip(string zipFilePath,string unZipDir) {
            // Returns true without opening zipFilePath or touching unZipDir.
            return true;
        }


        /// <summary>
        /// gzip压缩文件
        /// </summary>
        /// <param name="GzipFile">文件压缩包路径（含名字）</param>
        /// <param name="targetPath">要压缩的文件路径</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Zip(string GzipFile,string targetPath,out string filename)
        {    
            
            // An out parameter must be assigned before returning, so filename is set to empty even
            // though the method reports false.
            filename = "";
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ZipFileDictory(object FolderToZip, object ZipedFile, object Password)
        {

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ZipFile(object FileToZip, object ZipedFile, object Password)
        {
            // Returns true for any arguments, so both Zip overloads that call it always report
            // success.
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ZipFolder(object FolderToZip, object zipStream, object ParentFolderName)
        {

            return true;
        }
    }

}
