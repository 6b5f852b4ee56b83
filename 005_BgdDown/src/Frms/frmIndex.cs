/*
 * 首页: the signed-in company (tax number, name), its service agent (contact, phone, e-mail,
 * validity) and how many export declarations the local database holds, pending and declared.
 */
using System;
using System.Windows.Forms;

namespace BgdDown.Frms.BgdDown
{
    public class frmIndex : frmWinBase
    {
        /// <summary>
        /// The box is read-only, multi-line and scrolls vertically, so long agent details can be
        /// scrolled but not edited.
        /// </summary>
        private readonly TextBox txtInfo = new TextBox() { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Font = new System.Drawing.Font("SimSun", 12F) };

        public frmIndex(string pid, string cmName, Agent agent, object searchItem)
        {
            this.Text = "首页";
            this.Size = new System.Drawing.Size(700, 450);
            this.Controls.Add(txtInfo);
            string nl = Environment.NewLine;
            // The tax number is pid followed by Global.CMCode, joined the same way as in the
            // feedback mail.
            string info = "税号：" + pid + Global.CMCode + nl + "企业名称：" + cmName + nl + nl;
            // Without an agent the service section is left out, and the page still shows the
            // company and the counts.
            if (agent != null)
                info += "服务商：" + agent.Name + nl + "联系人：" + agent.LinkMan + nl + "电话：" + agent.PhoneNumber + nl
                    + "邮箱：" + agent.Email + nl + "有效期：" + agent.BeginDate.ToShortDateString() + " 至 " + agent.EndDate.ToShortDateString() + nl + nl;
            // The counts are taken once while the form is built and do not refresh while it stays
            // open. The first figure counts declaration numbers (份); the other two count rows of
            // the pending and declared lists (条).
            info += "本地出口报关单：" + DataOperate.instance.GetAllBgdNo().Count + " 份" + nl
                + "未申报：" + DataOperate.instance.GetWsbBgdJoinBgdSubList().Count + " 条" + nl
                + "已申报：" + DataOperate.instance.GetYsbBgdJoinBgdSubList().Count + " 条";
            txtInfo.Text = info;
        }
    }
}
