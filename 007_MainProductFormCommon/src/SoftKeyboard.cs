/*
 * Extender giving an editor an on-screen keyboard: a double click on the editor opens a small
 * window titled with the editor's caption, with one key for each character of its properties
 * (digits and capital letters when none are set) plus a backspace; a key types into the editor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MainProduct.FormCommon
{
    public class SoftKeyboard : Component
    {
        const string DefaultKeys = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        readonly Dictionary<Control, string> keys = new Dictionary<Control, string>();

        public void SetSoftKeyboardCaption(Control control, string caption)
        {
            Attach(control);
            captions[control] = caption;
        }

        public void SetSoftKeyboardProperties(Control control, string properties)
        {
            Attach(control);
            keys[control] = properties;
        }

        void Attach(Control control)
        {
            if (!captions.ContainsKey(control) && !keys.ContainsKey(control))
                control.DoubleClick += (s, e) => Open(control);
        }

        void Open(Control control)
        {
            string caption, chars;
            captions.TryGetValue(control, out caption);
            keys.TryGetValue(control, out chars);
            Form board = new Form { Text = caption ?? "", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(10 * 34 + 8, 5 * 34 + 8) };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(4) };
            foreach (char c in string.IsNullOrEmpty(chars) ? DefaultKeys : chars)
            {
                Button key = new Button { Text = c.ToString(), Size = new Size(30, 30), Margin = new Padding(2) };
                key.Click += (s, e) => control.Text += key.Text;
                panel.Controls.Add(key);
            }
            Button back = new Button { Text = "←", Size = new Size(64, 30), Margin = new Padding(2) };
            back.Click += (s, e) => { if (control.Text.Length > 0) control.Text = control.Text.Substring(0, control.Text.Length - 1); };
            panel.Controls.Add(back);
            board.Controls.Add(panel);
            board.ShowDialog(control.FindForm());
        }
    }
}
