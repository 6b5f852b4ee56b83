/*
 * The message windows of the account dialogs: ValbeRexMessageBox, a modal box with an icon, the
 * text and an OK button; TipDialog, the same box shown without blocking that closes itself after
 * three seconds; FlyMessageBox, such a tip over a form (type 2 is a success, others an error); and
 * the "loading" window shown while a server call runs.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValbeRex
{
    /// <summary>
    /// Hand selects the error icon, and any other value gets Information (see IconOf).
    /// </summary>
    public enum ValbeRexMessageBoxIcon
    {
        Hand,
        Information,
    }

    public class ValbeRexMessageBox : XtraForm
    {
        readonly PictureBox picIcon = new PictureBox { Location = new Point(16, 20), Size = new Size(32, 32) };
        readonly Label lblMessage = new Label { Location = new Point(60, 16), Size = new Size(300, 60), TextAlign = ContentAlignment.MiddleLeft };

        public ValbeRexMessageBox()
        {
            // DialogResult OK makes a click close the modal box with OK, and AcceptButton gives
            // Enter the same effect.
            SimpleButton btnOK = new SimpleButton { Text = "确定", Location = new Point(280, 84), Size = new Size(80, 26), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { picIcon, lblMessage, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(376, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "提示";
        }

        /// <summary>
        /// Protected, so subclasses such as TipDialog can fill in the box before they show it.
        /// </summary>
        protected void SetMessage(string text, Icon icon)
        {
            lblMessage.Text = text;
            picIcon.Image = icon.ToBitmap();
        }

        protected static Icon IconOf(ValbeRexMessageBoxIcon icon)
        {
            return icon == ValbeRexMessageBoxIcon.Hand ? SystemIcons.Hand : SystemIcons.Information;
        }

        public static DialogResult Show(string text, ValbeRexMessageBoxIcon icon)
        {
            // The using block disposes the box once ShowDialog has returned its result.
            using (ValbeRexMessageBox box = new ValbeRexMessageBox())
            {
                box.SetMessage(text, IconOf(icon));
                return box.ShowDialog();
            }
        }

        public static DialogResult ShowWarning(string text)
        {
            using (ValbeRexMessageBox box = new ValbeRexMessageBox())
            {
                // Uses the system warning icon, which the enum has no value for.
                box.SetMessage(text, SystemIcons.Warning);
                return box.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Its instance overloads hide the base's static Show(string, icon), so calling Show on a
    /// TipDialog opens it without blocking.
    /// </summary>
    public class TipDialog : ValbeRexMessageBox
    {
        public void Show(string text)
        {
            Show(text, ValbeRexMessageBoxIcon.Information);
        }

        public void Show(string text, ValbeRexMessageBoxIcon icon)
        {
            SetMessage(text, IconOf(icon));
            // A WinForms timer ticks on the UI thread. After 3000 ms it disposes itself and closes
            // the tip, and closing frees a form opened with Show.
            Timer timer = new Timer { Interval = 3000 };
            timer.Tick += (s, e) => { timer.Dispose(); Close(); };
            timer.Start();
            // Non-modal: the call returns at once while the tip stays on screen.
            Show();
        }
    }
}

namespace MainProduct.Common
{
    using System.Windows.Forms;
    using ValbeRex;

    public static class FlyMessageBox
    {
        public static void ShowMessage(Form owner, string text, int type)
        {
            // Setting Owner keeps the tip above that form. Type 2 gets the information icon; any
            // other type, such as 1 or 3, gets the error icon.
            new TipDialog { Owner = owner }.Show(text, type == 2 ? ValbeRexMessageBoxIcon.Information : ValbeRexMessageBoxIcon.Hand);
        }
    }

    /// <summary>“加载中”窗口，服务器调用期间显示</summary>
    public class loading : XtraForm
    {
        static loading instance;

        public static loading Instance
        {
            // Creates the window on first use and again once it has been disposed, for example
            // after a shown window was closed, so callers always get one they can use.
            get { return instance == null || instance.IsDisposed ? instance = new loading() : instance; }
        }

        /// <summary>
        /// Private, so Instance is the only way to get the window.
        /// </summary>
        loading()
        {
            Controls.Add(new Label { Text = "加载中...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            ClientSize = new System.Drawing.Size(200, 50);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            // TopMost keeps the window above the form that is waiting on the call.
            TopMost = true;
        }
    }
}
