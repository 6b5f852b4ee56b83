using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValbeRex;
using static Tests.Reflect;

namespace Tests.MainProductUI
{
    /// <summary>Drives 009's dialogs as a user would: fills their editors, presses their buttons, reads the messages they show.</summary>
    static class Dialogs
    {
        public static void Type(Form form, string editor, string text)
        {
            Field<Control>(form, editor).Text = text;
        }

        /// <summary>Presses a button (runs its Click handler) and returns the texts of the message boxes and tips
        /// shown meanwhile, closing each; a captcha dialog is answered with the code it shows, or cancelled.</summary>
        public static List<string> Press(Form form, string handler, bool cancelCaptcha = false)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f is frmYzmDialog captcha && f.Visible && captcha.DialogResult == DialogResult.None)
                    {
                        Field<Control>(captcha, "txtAnswer").Text = Field<string>(captcha, "code");
                        captcha.Controls.OfType<Button>().First(b => b.Text == (cancelCaptcha ? "取消" : "确定")).PerformClick();
                    }
                    else if (f is ValbeRexMessageBox && f.Visible)
                        Read(f, messages);
            };
            timer.Start();
            try { Call(form, handler, null, EventArgs.Empty); }
            finally { timer.Dispose(); }
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is ValbeRexMessageBox).ToList())
                Read(f, messages);
            return messages;
        }

        static void Read(Form box, List<string> messages)
        {
            messages.Add(box.Controls.OfType<Label>().First().Text);
            box.Close();
        }
    }
}
