/*
 * Wraps MessageBox.Show in static helpers for error, information, yes/no and OK/Cancel dialogs,
 * each with a fixed icon. The one-argument overloads use a shared default title that the static
 * constructor sets once.
 */
using System.Windows.Forms;

namespace BgdOperate
{
   public  class BoxShow
    {
        /// <summary>
        /// Default caption for the overloads that take no title.
        /// </summary>
        private static string strPrompt;

        static BoxShow()
        {
            strPrompt = "提示";
        }

        //错误信息提示
        public static void ErrorBox(string content, string title)
        {
            MessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ErrorBox(string content)
        {
            MessageBox.Show(content, strPrompt, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //信息提示
        public static void Box(string content, string title)
        {
            MessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Box(string content)
        {
            MessageBox.Show(content, strPrompt, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //是否对话框
        public static bool YesNoBox(string content, string title)
        {
            // Returns true only when the user picks Yes; any other result gives false.
            if (MessageBox.Show(content, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else return false;
        }

        //确定取消对话框
        public static DialogResult OKCancelBox(string content, string title)
        {
            // Returns the raw DialogResult, so the caller compares it with OK or Cancel itself.
            return MessageBox.Show(content, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
