/*
 * Designer half of frmEmsCm_Detail: one read-only captioned editor per consumption-norm field,
 * stacked in the root group of a layout control that fills the window.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace MainProduct.Evritro
{
    partial class frmEmsCm_Detail
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.textEdit_gseqno = new TextEdit();
            this.layoutControlItem_gseqno = new LayoutControlItem();
            this.textEdit_endprdseqno = new TextEdit();
            this.layoutControlItem_endprdseqno = new LayoutControlItem();
            this.textEdit_endprdgdsmtno = new TextEdit();
            this.layoutControlItem_endprdgdsmtno = new LayoutControlItem();
            this.textEdit_endprdgdecd = new TextEdit();
            this.layoutControlItem_endprdgdecd = new LayoutControlItem();
            this.textEdit_endprdgdsnm = new TextEdit();
            this.layoutControlItem_endprdgdsnm = new LayoutControlItem();
            this.textEdit_mtpckseqno = new TextEdit();
            this.layoutControlItem_mtpckseqno = new LayoutControlItem();
            this.textEdit_mtpckgdsmtno = new TextEdit();
            this.layoutControlItem_mtpckgdsmtno = new LayoutControlItem();
            this.textEdit_mtpckgdecd = new TextEdit();
            this.layoutControlItem_mtpckgdecd = new LayoutControlItem();
            this.textEdit_mtpckgdsnm = new TextEdit();
            this.layoutControlItem_mtpckgdsnm = new LayoutControlItem();
            this.textEdit_ucnsverno = new TextEdit();
            this.layoutControlItem_ucnsverno = new LayoutControlItem();
            this.textEdit_ucnsqty = new TextEdit();
            this.layoutControlItem_ucnsqty = new LayoutControlItem();
            this.textEdit_netuseupqty = new TextEdit();
            this.layoutControlItem_netuseupqty = new LayoutControlItem();
            this.textEdit_intgblossrate = new TextEdit();
            this.layoutControlItem_intgblossrate = new LayoutControlItem();
            this.textEdit_tgbllossrate = new TextEdit();
            this.layoutControlItem_tgbllossrate = new LayoutControlItem();
            this.textEdit_bondmtpckprpr = new TextEdit();
            this.layoutControlItem_bondmtpckprpr = new LayoutControlItem();
            this.textEdit_validdate = new TextEdit();
            this.layoutControlItem_validdate = new LayoutControlItem();
            this.textEdit_ucnsdclstucdName = new TextEdit();
            this.layoutControlItem_ucnsdclstucdName = new LayoutControlItem();
            this.textEdit_modfmarkcdName = new TextEdit();
            this.layoutControlItem_modfmarkcdName = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            TextEdit[] edits = new TextEdit[]
            {
                this.textEdit_gseqno, this.textEdit_endprdseqno, this.textEdit_endprdgdsmtno, this.textEdit_endprdgdecd,
                this.textEdit_endprdgdsnm, this.textEdit_mtpckseqno, this.textEdit_mtpckgdsmtno, this.textEdit_mtpckgdecd,
                this.textEdit_mtpckgdsnm, this.textEdit_ucnsverno, this.textEdit_ucnsqty, this.textEdit_netuseupqty,
                this.textEdit_intgblossrate, this.textEdit_tgbllossrate, this.textEdit_bondmtpckprpr, this.textEdit_validdate,
                this.textEdit_ucnsdclstucdName, this.textEdit_modfmarkcdName
            };
            LayoutControlItem[] items = new LayoutControlItem[]
            {
                this.layoutControlItem_gseqno, this.layoutControlItem_endprdseqno, this.layoutControlItem_endprdgdsmtno,
                this.layoutControlItem_endprdgdecd, this.layoutControlItem_endprdgdsnm, this.layoutControlItem_mtpckseqno,
                this.layoutControlItem_mtpckgdsmtno, this.layoutControlItem_mtpckgdecd, this.layoutControlItem_mtpckgdsnm,
                this.layoutControlItem_ucnsverno, this.layoutControlItem_ucnsqty, this.layoutControlItem_netuseupqty,
                this.layoutControlItem_intgblossrate, this.layoutControlItem_tgbllossrate, this.layoutControlItem_bondmtpckprpr,
                this.layoutControlItem_validdate, this.layoutControlItem_ucnsdclstucdName, this.layoutControlItem_modfmarkcdName
            };
            string[] captions = new string[]
            {
                "序号", "成品序号", "成品料号", "成品商品编码", "成品商品名称", "料件序号", "料件料号", "料件商品编码", "料件商品名称", "单耗版本号", "单耗", "净耗", "无形损耗率", "有形损耗率", "保税料件比例", "单耗有效期", "单耗申报状态", "修改标志"
            };

            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.TextVisible = false;
            for (int i = 0; i < edits.Length; i++)
            {
                edits[i].Properties.ReadOnly = true;
                edits[i].StyleController = this.layoutControl1;
                this.layoutControl1.Controls.Add(edits[i]);
                items[i].Control = edits[i];
                items[i].Text = captions[i];
                items[i].Location = new System.Drawing.Point(0, i * 26);
                items[i].Size = new System.Drawing.Size(480, 26);
                this.layoutControlGroup1.AddItem(items[i]);
            }

            this.ClientSize = new System.Drawing.Size(504, 520);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmEmsCm_Detail";
            this.Text = "账册单耗明细";
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
