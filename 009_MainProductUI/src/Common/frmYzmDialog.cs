/*
 * Picture captcha asked before a verification code is sent: four random letters drawn on a noisy
 * image; OK closes the dialog only when the typed answer matches (case ignored), otherwise a new
 * picture is drawn. YzmGuid names this captcha, YzmAnswer is what was typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValbeRex
{
    public class frmYzmDialog : XtraForm
    {
        /// <summary>
        /// One shared generator is used, so codes drawn in quick succession do not repeat the way
        /// separately seeded instances could.
        /// </summary>
        static readonly Random random = new Random();
        readonly PictureBox picYzm = new PictureBox { Location = new Point(16, 16), Size = new Size(120, 40), Cursor = Cursors.Hand };
        readonly TextEdit txtAnswer = new TextEdit { Location = new Point(146, 24), Size = new Size(110, 24) };
        string code;

        public string YzmGuid { get; private set; }

        /// <summary>
        /// The answer is trimmed, so spaces typed around it are ignored.
        /// </summary>
        public string YzmAnswer { get { return txtAnswer.Text.Trim(); } }

        public frmYzmDialog()
        {
            SimpleButton btnOK = new SimpleButton { Text = "确定", Location = new Point(96, 70), Size = new Size(76, 26) };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", Location = new Point(180, 70), Size = new Size(76, 26), DialogResult = DialogResult.Cancel };
            // This button has no DialogResult, so the form closes only when the answer matches;
            // abcd matches ABCD, for example. A wrong answer shows an error and draws a new
            // picture, which also clears the box.
            btnOK.Click += (s, e) =>
            {
                if (string.Equals(YzmAnswer, code, StringComparison.OrdinalIgnoreCase))
                    DialogResult = DialogResult.OK;
                else
                {
                    ValbeRexMessageBox.Show("图片验证码错误，请重新输入！", ValbeRexMessageBoxIcon.Hand);
                    NewCode();
                }
            };
            picYzm.Click += (s, e) => NewCode();
            Controls.AddRange(new Control[] { picYzm, txtAnswer, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(272, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "图片验证码";
            // Draws the first picture before the dialog is shown.
            NewCode();
        }

        void NewCode()
        {
            // Each picture gets a new id, so YzmGuid always names the picture currently on screen.
            YzmGuid = Guid.NewGuid().ToString();
            code = "";
            // random.Next(26) returns 0 to 25, which gives the letters A to Z.
            for (int i = 0; i < 4; i++)
                code += (char)('A' + random.Next(26));
            Bitmap image = new Bitmap(picYzm.Width, picYzm.Height);
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 18, FontStyle.Bold))
            {
                g.Clear(Color.WhiteSmoke);
                // Six grey lines with random ends are drawn as noise.
                for (int i = 0; i < 6; i++)
                    g.DrawLine(Pens.Silver, random.Next(image.Width), random.Next(image.Height), random.Next(image.Width), random.Next(image.Height));
                // The letters start at x = 8, 34, 60 and 86, each at a random height from 2 to 7,
                // because the upper bound of Next is excluded.
                for (int i = 0; i < code.Length; i++)
                    g.DrawString(code[i].ToString(), font, Brushes.DarkBlue, 8 + i * 26, random.Next(2, 8));
            }
            picYzm.Image = image;
            txtAnswer.Text = "";
        }
    }
}
