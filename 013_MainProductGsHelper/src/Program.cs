/*
 * Starts the desktop tool. It sets text rendering and skins, then stops if another process with
 * the same name is running. It requires one command-line argument of the form PortName:TaxOrgCode.
 * It builds the path of a per-port file under the pz folder beside the executable and combines two
 * decrypted strings into the password. The finished connection string is stored in Global
 * before the main form opens with both argument parts.
 */
using System;
using System.Windows.Forms;
using MainProduct.Model;
using ValbeRex.Common;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using DevExpress.XtraEditors;
using System.Data;
namespace MainProduct.GsHelper
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // SetCompatibleTextRenderingDefault must run before any window is created, so it comes
            // before the skin setup and every message box.
            Application.SetCompatibleTextRenderingDefault(false);
            SkinSetup.Initialize();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("");
            // GetProcessesByName includes the current process, so a count above one means another
            // copy with the same process name is already running.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                XtraMessageBox.Show("程序被非法修改", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // GetCommandLineArgs puts the executable path at index 0, so a length of one means no
            // argument was given.
            if (Environment.GetCommandLineArgs().Length == 1)
            {
                XtraMessageBox.Show("程序版社不对", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
                return;
            }
            string _requestData = Environment.GetCommandLineArgs()[1];
            if (_requestData.Trim() == "")
            {
                XtraMessageBox.Show("参数不正确，禁止非法打开", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrLog.AddLog("解密参数-->" + _requestData);
                Environment.Exit(0);
            }
            // For example "ABC:1234" splits into PortName "ABC" and TaxOrgCode "1234". "ABC" or
            // "A:B:C" fail the length check and the process exits.
            string[] parts = _requestData.Split(new string[] { ":" }, StringSplitOptions.None);
            if (parts.Length != 2)
            {
                XtraMessageBox.Show("参数转换不正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrLog.AddLog("解密参数-->" + _requestData);
                Environment.Exit(0);
            }
            string TaxOrgCode = parts[1];
            string PortName = parts[0];
            string _skinName = ConfigHelper.GetValue("SkinName");
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            // When the configured skin value is empty, the default skin stays in effect.
            if (!string.IsNullOrEmpty(_skinName))
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(_skinName);
            }
            string root_ = AppDomain.CurrentDomain.BaseDirectory;
            // The port name is lower-cased, so PortName "ABC" gives the base directory followed by
            // pz and abc.exe.
            string exeFilePath = System.IO.Path.Combine(root_, "pz", PortName.ToLower() + ".exe");
            string _pwdString = new DESEncrypt().DecryptString(Global.Pwd);
            string _pwdGK = new DESEncrypt().DecryptString(Global.Pwd2);
            // Takes the first half of one decrypted string and the second half of the other. With
            // integer division, lengths 8 and 9 take the first 4 characters of the first and the
            // last 5 of the second.
            string dbPwd = _pwdString.Substring(0, _pwdString.Length / 2) + _pwdGK.Substring(_pwdGK.Length / 2);
            // The string is kept in Global rather than passed to the form, and it is assigned
            // before frmMain is constructed.
            Global.MainProductDBCoonStr = String.Format(Global.MainProductDBConnectionRule, exeFilePath, dbPwd);
            Application.EnableVisualStyles();
            Application.Run(new frmMain(PortName, TaxOrgCode));
        }
    }
}
