/*
 * 关于 and the feedback mail: the product, its version and the service agent; the feedback form
 * sends what the user writes as a mail to the agent, through the agent's mail server and account.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace BgdDown.Frms.BgdDown
{
    public class frmAbout : frmWinBase
    {
        public frmAbout()
        {
            this.Text = "关于";
            this.Size = new System.Drawing.Size(420, 220);
            // The version is Application.ProductVersion from the assembly, shown under the product
            // line, and the agent name comes from Global.CMName.
            this.Controls.Add(new Label()
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = "传输软件" + Environment.NewLine + "版本 " + Application.ProductVersion + Environment.NewLine + Global.CMName
            });
        }
    }

    public class frmFeedBack : frmWinBase
    {
        private readonly TextBox txtBody = new TextBox() { Dock = DockStyle.Fill, Multiline = true };

        public frmFeedBack(Agent agent, string title, object attachment, object tag)
        {
            this.Text = title;
            this.Size = new System.Drawing.Size(500, 350);
            Button send = new Button() { Text = "发送", Dock = DockStyle.Bottom };
            send.Click += (s, e) =>
            {
                // Text made only of whitespace counts as empty, so no mail is sent for it.
                if (txtBody.Text.Trim() == "")
                {
                    UI.MessageBoxES.Show("请输入反馈内容", "提示");
                    return;
                }
                try
                {
                    // The mail goes from the agent's sender address to the agent's e-mail, using
                    // the window title as subject. The body starts with the tax number, which is
                    // Global.PID followed by Global.CMCode; for example "123" and "4" give
                    // "税号：1234". Both the message and the client are disposed after sending.
                    using (MailMessage mail = new MailMessage(agent.MailSender, agent.Email, title, "税号：" + Global.PID + Global.CMCode + Environment.NewLine + txtBody.Text))
                    using (SmtpClient smtp = new SmtpClient(agent.MailServer) { Credentials = new NetworkCredential(agent.MailUser, agent.MailPassword) })
                        smtp.Send(mail);
                }
                catch (Exception ex)
                {
                    UI.MessageBoxES.Show("发送失败：" + ex.Message, title, UI.PopupButtons.OK, UI.PopupIcon.Error);
                    // On failure the form stays open with the text kept, so the user can send
                    // again.
                    return;
                }
                UI.MessageBoxES.Show("反馈已发送", "提示");
                this.Close();
            };
            // The Fill box is added before the Bottom button. WinForms docks the later control
            // first, so the button takes its strip and the box fills the rest.
            this.Controls.Add(txtBody);
            this.Controls.Add(send);
        }
    }

    /// <summary>
    /// 问题反馈：关闭时若 openMailOnClose 为真，主窗口打开邮件程序
    /// </summary>
    public class frmSzlsh : frmWinBase
    {
        public bool openMailOnClose;
    }
}
