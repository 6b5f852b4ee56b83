/*
 * Starts the client after resource and bootstrap setup. It stops if another process with the same
 * name is running, and it requires a first argument that splits on "|" into exactly two parts. It
 * then applies the configured skin, builds the connection string from two decrypted stored values,
 * and runs frmMain with both parts.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using ValbeRex.Common;
using AppBootstrap;
using EmbeddedResources;
namespace MainProduct.Evritro
{
    static class Program
    {
        /// <summary>
        /// This runs before Main, so registration and bootstrap finish before any other Program
        /// member is used.
        /// </summary>
        static Program()
        {
            EmbeddedResourceLoader.EnsureRegistered();
            Bootstrap.vEB6drODu();
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Main()
        {
            string args;
            string cpCode;
            string token;
            string skinName;
            string filePath;
            string pwd;
            string pwd2;
            string dbPwd;

            EmbeddedResourceLoader.EnsureRegistered();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            StartupTasks.THQmtoCzhBASr();
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");

            // The current process counts itself, so more than one match means another copy is
            // running.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                XtraMessageBox.Show(Bootstrap.KX0HrYNeb(107730), Bootstrap.KX0HrYNeb(86908), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Index 0 is the program path, so a length of one means no launch parameter was given.
            if (System.Environment.GetCommandLineArgs().Length == 1)
            {
                XtraMessageBox.Show(Bootstrap.KX0HrYNeb(107762), "业务系统", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                System.Environment.Exit(0);
                return;
            }

            args = System.Environment.GetCommandLineArgs()[1];
            if (args.Trim() == "")
            {
                XtraMessageBox.Show("启动参数错误，请联系软件供应商！", "业务系统", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ValbeRex.Common.ErrLog.AddLog("参数错误:" + args);
                System.Environment.Exit(0);
                return;
            }

            // Empty entries are kept, so "A|" yields two parts with an empty second one, while
            // "A|B|C" yields three and is rejected.
            string[] parts = args.Split(new string[] { "|" }, StringSplitOptions.None);
            if (parts.Length != 2)
            {
                XtraMessageBox.Show("启动参数错误，请联系软件供应商！", "业务系统", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ValbeRex.Common.ErrLog.AddLog("参数错误:" + args);
                // Exit ends the process, so the indexing below runs only when there are exactly
                // two parts.
                System.Environment.Exit(0);
            }
            token = parts[1];
            cpCode = parts[0];

            skinName = ConfigHelper.GetValue("skinName");
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            if (!string.IsNullOrEmpty(skinName))
            {
                UserLookAndFeel.Default.SetSkinStyle(skinName);
            }

            // No separator is inserted, so a first part of "ABC" gives
            // uploadfiles\abclastloginfo.txt under the base directory.
            filePath = AppDomain.CurrentDomain.BaseDirectory + "uploadfiles\\" + cpCode.ToLower() + "lastloginfo.txt";
            pwd = new DESEncrypt().DecryptString(MainProduct.Model.Global.Pwd);
            pwd2 = new DESEncrypt().DecryptString(MainProduct.Model.Global.Pwd2);
            // This joins the first half of pwd with the second half of pwd2. For example, "abcdef"
            // and "uvwxyz" give "abcxyz", and with length 5 it takes the first two characters of
            // one and the last three of the other.
            dbPwd = pwd.Substring(0, pwd.Length / 2) + pwd2.Substring(pwd2.Length / 2);
            MainProduct.Model.Global.MainProductDBCoonStr = string.Format(MainProduct.Model.Global.MainProductDBConnectionRule, filePath, dbPwd);

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.Run(new frmMain(cpCode, token));
        }
    }
}
