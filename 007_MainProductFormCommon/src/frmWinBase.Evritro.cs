/*
 * The frmWinBase members the e-ledger client (008) calls: the MDI container constructor, a toast
 * notice, the read-only look mode, and the binders that copy a record's properties into the editors
 * named textEdit_<property>.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace MainProduct.FormCommon
{
    /// <summary>
    /// 窗体操作类型
    /// </summary>
    public enum enumOprType
    {
        Add,
        Edit,
        Look
    }

    public partial class frmWinBase
    {
        /// <summary>
        /// Style shared by the layout controls of derived forms; none is set, so they keep their own.
        /// </summary>
        protected StyleController styleController;

        private enumOprType oprType = enumOprType.Edit;

        /// <summary>
        /// A container that hosts list windows as MDI children, over the whole screen.
        /// </summary>
        public frmWinBase(int mdiType) : this()
        {
            this.IsMdiContainer = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
        }

        /// <summary>
        /// Shows the message in a small window at the lower right of this form for the given seconds.
        /// </summary>
        public void ToastNotice(string message, int seconds)
        {
            Form toast = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, Text = "提示", Size = new Size(300, 120), StartPosition = FormStartPosition.Manual };
            toast.Controls.Add(new Label { Dock = DockStyle.Fill, Text = message, TextAlign = ContentAlignment.MiddleCenter });
            toast.Location = new Point(this.Right - toast.Width - 10, this.Bottom - toast.Height - 10);
            Timer timer = new Timer { Interval = seconds * 1000 };
            timer.Tick += (s, e) => { timer.Dispose(); toast.Close(); };
            toast.Show(this);
            timer.Start();
        }

        public void setFormAuthEmum(enumOprType type)
        {
            this.oprType = type;
            BindingForm(this.Controls);
        }

        /// <summary>
        /// In look mode every editor is read-only.
        /// </summary>
        public void BindingForm(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is TextEdit)
                    ((TextEdit)c).Properties.ReadOnly = this.oprType == enumOprType.Look;
                BindingForm(c.Controls);
            }
        }

        /// <summary>
        /// Esc closes the form.
        /// </summary>
        public void BindingShortcutKey(Control.ControlCollection controls)
        {
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
        }

        public void initFormData(object obj)
        {
            BindingFormData(obj);
        }

        /// <summary>
        /// Copies each property of obj into the editor field named textEdit_ plus the property name.
        /// </summary>
        public void BindingFormData(object obj)
        {
            foreach (PropertyInfo pi in obj.GetType().GetProperties())
            {
                FieldInfo field = this.GetType().GetField("textEdit_" + pi.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                Control editor = field == null ? null : field.GetValue(this) as Control;
                if (editor != null && pi.GetIndexParameters().Length == 0)
                    editor.Text = Convert.ToString(pi.GetValue(obj, null));
            }
        }

        /// <summary>
        /// Shows the column of the given field, adding it when the view lacks it.
        /// </summary>
        public void fnFormat(GridView gv, DataTable dt, string fieldName)
        {
            if (dt != null && dt.Columns.Contains(fieldName) && gv.Columns.ColumnByFieldName(fieldName) == null)
                gv.Columns.AddVisible(fieldName);
        }
    }
}
