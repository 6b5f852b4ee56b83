/*
 * Starts the desktop application by setting the Chinese UI culture, visual styles and an optional
 * configured skin. It then checks the first command-line argument, which must be a "name||other"
 * pair. Any bad argument shows a message and ends the process. The name selects a .db file in the
 * Data folder, and a password rebuilt from two decrypted values completes the shared connection
 * string in Global before the main form runs.
 */
using System;
using System.Windows.Forms;

using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

using System.Globalization;
using ValbeRex.Common;
using System.Threading;
using MainProduct.Model;

namespace MainProduct.CustomsCredit
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //添加:这个是为了解决sql查询语句并发的问题
            System.Net.ServicePointManager.DefaultConnectionLimit = 50;

            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string skinName = ConfigHelper.GetValue("SkinName");
            // Bonus skins are registered before SetSkinStyle so that a configured bonus skin name
            // can be found.
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();

            if (!string.IsNullOrEmpty(skinName))
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
            }

            // GetCommandLineArgs puts the executable path at index 0, so a length of 1 means no
            // parameter was passed.
            if (Environment.GetCommandLineArgs().Length == 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("缺少启动参数", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                Environment.Exit(0);
                return;
            }

            string startParam = Environment.GetCommandLineArgs()[1];
            if (startParam.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启动参数配置错误，请检查配置文件中的值是否准确", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                ErrLog.AddLog("参数传入错误" + startParam);
                Environment.Exit(0);
                return;
            }

            // Exactly one "||" is required: "Shop||x" gives two parts, while "Shop" or "a||b||c"
            // are rejected. Only the first part is used below.
            string[] startParts = startParam.Split(new string[] { "||" }, StringSplitOptions.None);

            if (startParts.Length != 2)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启动参数配置错误，请检查配置文件中的值是否准确", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                ErrLog.AddLog("参数传入错误" + startParam);
                Environment.Exit(0);
            }

            string dataName = startParts[0];

            //数据库密码解密
            string pwd1 = new DESEncrypt().DecryptString(Global.Pwd);
            string pwd2 = new DESEncrypt().DecryptString(Global.Pwd2);
            // The first half of pwd1 is joined to the second half of pwd2. For example, with
            // lengths 10 and 9, this takes characters 0–4 of pwd1 and characters 4–8 of pwd2.
            string password = pwd1.Substring(0, pwd1.Length / 2) + pwd2.Substring(pwd2.Length / 2);

            // For example, the name "Shop" resolves to BaseDirectory + "Data\shop.db" (Path.Combine, so the
            // separator also fits the native SQLite under Mono).
            string dataPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", dataName.ToLower() + ".db");

            Global.MainProductDBCoonStr = string.Format(Global.MainProductDBConnectionRule, dataPath, password);

            frmCustomsCredit mainFrm = new frmCustomsCredit();
            Application.Run(mainFrm);
        }
    }
}
