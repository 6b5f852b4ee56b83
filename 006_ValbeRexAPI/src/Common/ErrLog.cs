/*
 * Appends one line per call to a daily log file, creating the folder when it is missing, and
 * swallows any failure so that logging does not throw to the caller.
 */
using System;
using System.IO;
using System.Text;

namespace ValbeRex.Common
{
    /// <summary>错误日志类，日志按日期写入程序目录下的“日志”文件夹</summary>
    public class ErrLog
    {
        /// <summary>添加日志</summary>
        public static void AddLog(string message)
        {
            try
            {
                StringBuilder path = new StringBuilder(AppDomain.CurrentDomain.BaseDirectory);
                path.Append("日志");
                Directory.CreateDirectory(path.ToString());
                // Files are named Err plus yyyyMMdd, so each day starts a new file; the
                // StreamWriter opens it in append mode.
                path.Append(Path.DirectorySeparatorChar + "Err" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                using (StreamWriter sw = new StreamWriter(path.ToString(), true))
                {
                    // Each line carries a millisecond timestamp and the managed thread id, so
                    // interleaved writes from several threads can be told apart.
                    sw.WriteLine(String.Format(@"[{0} > {1}] WriteLog Exception:{2}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss.fff"), System.Threading.Thread.CurrentThread.ManagedThreadId, message));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(String.Format("日志插入错误，详细描述：{0}", ex.Message));
            }
        }
    }
}
