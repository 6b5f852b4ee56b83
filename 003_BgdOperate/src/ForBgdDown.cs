/*
 * What the declaration-transfer program (005 BgdDown) calls here besides the download control:
 * the business mode a declaration editor opens in, and the tax decimal-point tool its main window
 * starts (Qh.exe beside the program).
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BgdOperate
{
    /// <summary>
    /// 单据业务类型
    /// </summary>
    public enum BgdBusiType
    {
        新增,
        修改,
        查看
    }

    public class BgdLoginBLL
    {
        /// <summary>
        /// 打开税小数点工具
        /// </summary>
        public static void OpenQh()
        {
            string exe = Path.Combine(Application.StartupPath, "Qh.exe");
            if (File.Exists(exe))
                Process.Start(exe);
            else
                MessageBox.Show("未找到税小数点工具：" + exe, "提示");
        }
    }
}
