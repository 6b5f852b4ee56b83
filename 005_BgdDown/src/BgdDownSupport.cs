/*
 * Around the declaration download screen (frmBgdDown): the single-window privilege codes and their
 * check, and the refresh notice (download mode and the time the screen opened).
 */
using System;
using BgdOperate;

namespace BgdDown
{
    public class BaseUtil
    {
        /// <summary>
        /// 单一窗口-报关
        /// </summary>
        public const string G340101 = "BgdDown_Dec";

        public static bool GetPrivilege(string code)
        {
            return PrivilegeBLL.判断菜单权限(code);
        }
    }

    public class ViewEventArgs : EventArgs
    {
        public BgdDownMode BgdDownMode { get; private set; }
        public DateTime BeginTime { get; private set; }

        public ViewEventArgs(BgdDownMode bgdDownMode, DateTime beginTime)
        {
            BgdDownMode = bgdDownMode;
            BeginTime = beginTime;
        }
    }
}
