using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.BgdDown
{
    /// <summary>Reads and answers the message boxes 005's screens show.</summary>
    static class Dialogs
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Runs action and returns the texts of the message boxes it shows; each is answered with the button whose text is answer (Yes, No), or closed.</summary>
        public static List<string> Messages(Action action, string answer = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        seen.Add((string)f.GetType().GetField("msgbox_text", Hidden).GetValue(f));
                        Button button = ((Button[])f.GetType().GetField("buttons", Hidden).GetValue(f)).FirstOrDefault(b => b != null && b.Text == answer);
                        if (button != null) button.PerformClick();
                        else f.Close();
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }
    }
}
