/*
 * Account item (账册核注) rows of one export inventory item, opened from frmEmsCk_Sub; like that
 * window it reads the SQL Server database of the 数据库连接 setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MainProduct.FormCommon;

namespace MainProduct.Evritro
{
    public class frmEmsCk_ExtCK_Sub : DevExpress.XtraEditors.XtraForm
    {
        private readonly string _SeqNo;
        private readonly string _ItemSeqNo;
        private TPGridControl gcExtCK;
        private TPGridView gvExtCK;

        /// <summary>
        /// The two keys are only stored here; the query runs in the Load handler when the window is
        /// shown.
        /// </summary>
        public frmEmsCk_ExtCK_Sub(string seqNo, string itemSeqNo)
        {
            InitializeComponent();
            _SeqNo = seqNo;
            _ItemSeqNo = itemSeqNo;
        }

        private void frmEmsCk_ExtCK_Sub_Load(object sender, EventArgs e)
        {
            // Rows must match both the head's seqNo (parent_seq_no) and this item's seq_no, and
            // are ordered by g_no. Values go in as parameters, and the grid takes its columns from
            // whatever the table returns.
            this.gcExtCK.DataSource = CommonBusiness.ExecSQLForDataTable("select * from e_invt_accountregister_cb where parent_seq_no = @parent_seq_no and seq_no = @seq_no order by g_no", new List<SqlPramInfo>
            {
                new SqlPramInfo("@parent_seq_no", _SeqNo),
                new SqlPramInfo("@seq_no", _ItemSeqNo)
            });
        }

        private void InitializeComponent()
        {
            this.gcExtCK = new TPGridControl();
            this.gvExtCK = new TPGridView();
            this.gcExtCK.Dock = DockStyle.Fill;
            this.gcExtCK.MainView = this.gvExtCK;
            this.gvExtCK.GridControl = this.gcExtCK;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.gcExtCK);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "账册明细";
            this.Load += new EventHandler(this.frmEmsCk_ExtCK_Sub_Load);
        }
    }
}
