/*
 * The dialog that creates or edits a label: a name and a colour. PopUp fills a new t_label_info
 * through the caller's init action, shows it, and returns it with the user's name and colour on
 * OK, or null on cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MainProduct.Model;

namespace MainProduct.FormCommon
{
    public class CreateCLabellForm : XtraForm
    {
        private LabelControl lblName;
        private TextEdit txtName;
        private LabelControl lblColor;
        private SimpleButton btnColor;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public CreateCLabellForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs init on a new record before the dialog opens, so a caller can preset the name and
        /// colour. Anything but OK returns null; otherwise it returns that same record with the
        /// typed name (not trimmed) and the button's colour.
        /// </summary>
        public static t_label_info PopUp(Action<t_label_info> init)
        {
            var info = new t_label_info();
            init?.Invoke(info);
            using (var frm = new CreateCLabellForm())
            {
                frm.txtName.Text = info.LabelName;
                frm.btnColor.BackColor = info.LabelColor;
                if (frm.ShowDialog() != DialogResult.OK) return null;
                info.LabelName = frm.txtName.Text;
                info.LabelColor = frm.btnColor.BackColor;
                return info;
            }
        }

        /// <summary>
        /// The picker opens on the button's back colour, and that colour is the value PopUp reads
        /// as the chosen one.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            using (var dlg = new ColorDialog { Color = btnColor.BackColor })
            {
                if (dlg.ShowDialog() == DialogResult.OK) btnColor.BackColor = dlg.Color;
            }
        }

        /// <summary>
        /// Closes the dialog with OK only when the name has a non-blank character; an all-space
        /// name keeps it open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("请输入标签名称", "提示");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// btnOK has no DialogResult of its own, so both Enter and clicks go through btnOK_Click.
        /// Names are capped at 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.lblColor = new LabelControl();
            this.btnColor = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblName.Location = new Point(16, 19);
            this.lblName.Text = "标签名称";
            this.txtName.Location = new Point(80, 16);
            this.txtName.Size = new Size(180, 20);
            this.txtName.Properties.MaxLength = 20;
            this.lblColor.Location = new Point(16, 51);
            this.lblColor.Text = "标签颜色";
            this.btnColor.Location = new Point(80, 48);
            this.btnColor.Size = new Size(60, 22);
            this.btnColor.Click += new EventHandler(this.btnColor_Click);
            this.btnOK.Location = new Point(104, 88);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(185, 88);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(280, 124);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.lblColor, this.btnColor, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "标签";
            this.ResumeLayout(false);
        }
    }
}
