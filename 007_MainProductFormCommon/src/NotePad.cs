/*
 * Extender that shows a tip (title and content) when the mouse rests on an editor; the editors of
 * 009's frmUpdatePhoneByEmail get theirs from the form's resources.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MainProduct.FormCommon
{
    public class NotePad : Component
    {
        readonly ToolTip toolTip = new ToolTip();
        readonly Dictionary<Control, string> titles = new Dictionary<Control, string>();
        readonly Dictionary<Control, string> contents = new Dictionary<Control, string>();

        public void SetTipTitle(Control control, string title)
        {
            titles[control] = title;
            Update(control);
        }

        public void SetTipContent(Control control, string content)
        {
            contents[control] = content;
            Update(control);
        }

        void Update(Control control)
        {
            string title, content;
            titles.TryGetValue(control, out title);
            contents.TryGetValue(control, out content);
            toolTip.SetToolTip(control, string.IsNullOrEmpty(title) ? content : title + "\n" + content);
        }
    }
}
