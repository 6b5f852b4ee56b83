/*
 * The body lines of one listed head (EmlForm's detail dialog). A double-click on a line opens the
 * e-ledger line dialog of its kind, 料件 (I), 成品 (E) or 单耗 (C), filled from that line's record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MainProduct.Business;
using MainProduct.FormCommon;
using MainProduct.Model;

namespace MainProduct.Evritro
{
    public class frmEmlDetails : DevExpress.XtraEditors.XtraForm
    {
        private TPGridControl gcBody;
        private TPGridView gvBody;

        public frmEmlDetails(List<t_evritro_EmlImg> list)
        {
            InitializeComponent();
            this.gcBody.DataSource = list;
        }

        /// <summary>
        /// The dialog of the focused line, or null when no line is focused.
        /// </summary>
        public Form CreateDetail()
        {
            t_evritro_EmlImg body = this.gvBody.GetFocusedRow() as t_evritro_EmlImg;
            if (body == null)
                return null;
            Business.Evritro biz = BLLFactory<Business.Evritro>.Instance;
            switch (body.mtpckEndprdTypecd)
            {
                case "I":
                    return new frmEmsImg_Detail(biz.GetList<t_evritro_ZcEmsImg>("ID = @id", body.ID)[0]);
                case "E":
                    return new frmEmsExg_Detail(biz.GetList<t_evritro_ZcEmsExg>("ID = @id", body.ID)[0]);
                default:
                    return new frmEmsCm_Detail(biz.GetList<t_evritro_ZcEmsCm>("ID = @id", body.ID)[0]);
            }
        }

        private void gvBody_DoubleClick(object sender, EventArgs e)
        {
            Form frm = CreateDetail();
            if (frm != null)
                using (frm)
                    frm.ShowDialog(this);
        }

        private void InitializeComponent()
        {
            this.gcBody = new TPGridControl();
            this.gvBody = new TPGridView();
            this.gcBody.Dock = DockStyle.Fill;
            this.gcBody.MainView = this.gvBody;
            this.gvBody.GridControl = this.gcBody;
            this.gvBody.OptionsView.ColumnAutoWidth = false;
            this.gvBody.DoubleClick += new EventHandler(this.gvBody_DoubleClick);
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.gcBody);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "表体明细";
        }
    }

    public static class MsgHelper
    {
        public static void ShowInfo(string msg)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
