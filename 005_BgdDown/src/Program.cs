/*
 * Starts the declaration-transfer program: one argument "CpCode|Token" (the product/company code
 * and the login token), one running copy, the configured skin, then the login at the server, whose
 * answer fills Global (tax number, company, agent, privileges) before the main window opens.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BgdDown.Common;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using ValbeRex.Common;

namespace BgdDown
{
    public static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any window exists, which is why it comes even before the error
            // box below; WinForms throws if a window was already created.
            Application.SetCompatibleTextRenderingDefault(false);
            string cpCode, token;
            // The arguments are checked before the single-instance lock, so a bad launch never
            // takes the lock or reports a running copy.
            string error = CheckArgs(Environment.GetCommandLineArgs(), out cpCode, out token);
            if (error != null)
            {
                XtraMessageBox.Show(error, "传输软件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ErrLog.AddLog("参数错误:" + string.Join(" ", Environment.GetCommandLineArgs()));
                return;
            }

            bool single;
            // With initiallyOwned true, single comes back false when another process already holds
            // this name. The using block keeps the mutex alive until Application.Run returns, so
            // the lock lasts for the whole run.
            using (Mutex mutex = new Mutex(true, "BgdDown.frmMain", out single))
            {
                if (!single)
                {
                    XtraMessageBox.Show("传输软件已经运行", "传输软件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                string skinName = ConfigHelper.GetValue("skinName");
                // Bonus skins are registered before SetSkinStyle so that a configured bonus skin
                // name can be found; an empty setting keeps the default skin.
                BonusSkins.Register();
                SkinManager.EnableFormSkins();
                if (!string.IsNullOrEmpty(skinName))
                {
                    UserLookAndFeel.Default.SetSkinStyle(skinName);
                }

                Global.ServerIp = ConfigHelper.GetValue("ServerIp");
                // Both paths are resolved against the program folder; Path.Combine returns the
                // configured value unchanged when it is already absolute.
                Global.SbSysPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigHelper.GetValue("SbSysPath"));
                Global.DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigHelper.GetValue("DbPath"));
                Global.Token = token;
                ValbeRex.API.Result<LoginResult> login = CommonOperate.Login(cpCode, token);
                // On failure the program exits before Global is filled and before any window
                // opens.
                if (!Global.GetResultIsSuccess(login))
                {
                    XtraMessageBox.Show("登录失败：" + login.Msg, "传输软件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ApplyLogin(login.Data);

                Application.EnableVisualStyles();
                Application.Run(new frmMain(cpCode, token));
            }
        }

        /// <summary>
        /// 启动参数：唯一的参数以"|"分为产品编码和登录标记两段；有误时返回提示
        /// </summary>
        public static string CheckArgs(string[] commandLine, out string cpCode, out string token)
        {
            // Both outs stay null whenever an error text is returned.
            cpCode = token = null;
            // Index 0 is the program path, so a length of one means no launch parameter was given.
            if (commandLine.Length < 2)
                return "缺少启动参数，请从业务系统启动！";
            // Split keeps empty pieces, so 'A|' and '|B' give an empty part and 'A|B|C' gives
            // three; all of these are refused. Accepted parts are stored untrimmed, so 'A | B'
            // keeps its spaces.
            string[] parts = commandLine[1].Split(new string[] { "|" }, StringSplitOptions.None);
            if (commandLine[1].Trim() == "" || parts.Length != 2 || parts[0].Trim() == "" || parts[1].Trim() == "")
                return "启动参数错误，请联系软件供应商！";
            cpCode = parts[0];
            token = parts[1];
            return null;
        }

        /// <summary>
        /// 登录结果写入Global：税号、企业、代理、功能权限（所列菜单编码为无权限）
        /// </summary>
        public static void ApplyLogin(LoginResult login)
        {
            Global.LoginResult = login;
            Global.PID = login.pid;
            Global.CMCode = login.cmcode;
            Global.CMName = login.cmname;
            Global.CMNo = login.cmno;
            Global.ActiveAgent = login.agentinfo;
            Global.CurrentApp = login.app;
            // Missing agent or privilege info leaves AgentCode and PrivilegeList null and
            // PrivilegeVersion 0.
            Global.AgentCode = login.agentinfo == null ? null : login.agentinfo.Code;
            Global.PrivilegeList = login.privileinfo == null ? null : login.privileinfo.pList;
            Global.PrivilegeVersion = login.privileinfo == null ? 0 : login.privileinfo.PrivilegeVersion;
            // The set is cleared before it is refilled, so a second call replaces the earlier
            // codes instead of adding to them; without a privilege list it stays empty.
            BgdOperate.PrivilegeBLL.NoPrivilegeCodes.Clear();
            if (Global.PrivilegeList != null)
                Global.PrivilegeList.ForEach(p => BgdOperate.PrivilegeBLL.NoPrivilegeCodes.Add(p.Code));
            // The same pid + cmcode value goes into both the user info here and the BgdCache user
            // record below.
            context.user_Info.nsrdj_no = login.pid + login.cmcode;
            context.user_Info.zghm = login.cmno;
            context.s_UserRight.TFpGjyOrSs = login.fpright;
            global::BgdCommon.BgdCache.g_UserInfo.NsrBbsh = login.pid + login.cmcode;
        }
    }
}
