/*
 * Appends each message as one line to a daily file named Err plus yyyyMMdd plus .log, kept in the
 * 日志 folder under the application base directory. The folder and file are created on first use.
 * Every exception inside AddLog is caught and only written to debug output, so a logging failure
 * never reaches the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace BgdDown
{
	/// <summary>错误日志类，日志按日期写入程序目录下的“日志”文件夹</summary>
	public class ErrLog
	{
		//添加日志
		/// <summary>添加日志</summary>
		/// <param name="message">添加日志</param>
		/// <returns>void</returns>
		public static void AddLog(string message)
		{
			try
			{
				//获取当前应用程序所在目录；
				StringBuilder path = new StringBuilder(AppDomain.CurrentDomain.BaseDirectory);

				path.Append("日志");
				if (!Directory.Exists(path.ToString()))
				{
					Directory.CreateDirectory(path.ToString());
				}
				// The date part of the name starts a new file each day; appending only after the
				// folder check keeps the Directory calls on the folder path.
				path.Append(@"\Err" + DateTime.Now.ToString("yyyyMMdd") + ".log");
				if (!File.Exists(path.ToString()))
				{
					FileInfo info = new FileInfo(path.ToString());
					info.Create().Close();
				}
				//第一个参数是储存路径，第二个参数为该文本是否为累加模式（true为累加，false为覆盖）
				using (StreamWriter sw = new StreamWriter(path.ToString(), true))
				{
					// Each line holds a millisecond timestamp, the managed thread id, and the
					// message.
					sw.WriteLine(String.Format(@"[{0} > {1}] WriteLog Exception:{2}", DateTime.Now.ToString("yyyyMMdd HH:mm:ss.fff"), System.Threading.Thread.CurrentThread.ManagedThreadId, message));
				}
			}
			catch (Exception ex)
			{
				System.Exception e = ex;
				// The loop walks the inner-exception chain and prints each stack trace and
				// message, outermost first.
				do
				{
					System.Diagnostics.Debug.WriteLine(String.Format("日志插入错误，详细描述：{0}", e.StackTrace));
					System.Diagnostics.Debug.WriteLine(String.Format("日志插入错误，详细描述：{0}", e.Message));
					e = e.InnerException;
				} while (e != null);
			}
		}
	}
}
