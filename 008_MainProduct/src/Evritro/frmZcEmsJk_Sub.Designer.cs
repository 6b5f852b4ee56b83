/*
 * Designer half of frmZcEmsJk_Sub, laid out like frmEmsCk_Sub: the header editors on the first tab,
 * one grid per child table on the other tabs (columns come from the bound tables), the Load handler
 * and the two grid double-click handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MainProduct.FormCommon;

namespace MainProduct.Evritro
{
    partial class frmZcEmsJk_Sub
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage4 = new XtraTabPage();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this.xtraTabPage5 = new XtraTabPage();
            this.xtraTabPage6 = new XtraTabPage();
            this.xtraTabPage7 = new XtraTabPage();
            this.gcEmsInvtGoods = new TPGridControl();
            this.gvEmsInvtGoods = new TPGridView();
            this.gcEmsInvtExtJK = new TPGridControl();
            this.gvEmsInvtExtJK = new TPGridView();
            this.gcEmsInvtDecItemJK = new TPGridControl();
            this.gvEmsInvtDecItemJK = new TPGridView();
            this.gcEmsInvtWarehouse = new TPGridControl();
            this.gvEmsInvtWarehouse = new TPGridView();
            this.gcEmsInvtCbecBill = new TPGridControl();
            this.gvEmsInvtCbecBill = new TPGridView();
            this.gcEmsInvtAcmp = new TPGridControl();
            this.gvEmsInvtAcmp = new TPGridView();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.textEdit_seqNo = new TextEdit();
            this.layoutControlItem_seqNo = new LayoutControlItem();
            this.textEdit_bondInvtNo = new TextEdit();
            this.layoutControlItem_bondInvtNo = new LayoutControlItem();
            this.textEdit_putrecNo = new TextEdit();
            this.layoutControlItem_putrecNo = new LayoutControlItem();
            this.textEdit_etpsInnerInvtNo = new TextEdit();
            this.layoutControlItem_etpsInnerInvtNo = new LayoutControlItem();
            this.textEdit_bizopEtpsSccd = new TextEdit();
            this.layoutControlItem_bizopEtpsSccd = new LayoutControlItem();
            this.textEdit_bizopEtpsno = new TextEdit();
            this.layoutControlItem_bizopEtpsno = new LayoutControlItem();
            this.textEdit_bizopEtpsNm = new TextEdit();
            this.layoutControlItem_bizopEtpsNm = new LayoutControlItem();
            this.textEdit_rvsngdEtpsSccd = new TextEdit();
            this.layoutControlItem_rvsngdEtpsSccd = new LayoutControlItem();
            this.textEdit_rcvgdEtpsno = new TextEdit();
            this.layoutControlItem_rcvgdEtpsno = new LayoutControlItem();
            this.textEdit_rcvgdEtpsNm = new TextEdit();
            this.layoutControlItem_rcvgdEtpsNm = new LayoutControlItem();
            this.textEdit_dclEtpsSccd = new TextEdit();
            this.layoutControlItem_dclEtpsSccd = new LayoutControlItem();
            this.textEdit_dclEtpsno = new TextEdit();
            this.layoutControlItem_dclEtpsno = new LayoutControlItem();
            this.textEdit_dclEtpsNm = new TextEdit();
            this.layoutControlItem_dclEtpsNm = new LayoutControlItem();
            this.textEdit_inputCode = new TextEdit();
            this.layoutControlItem_inputCode = new LayoutControlItem();
            this.textEdit_inputCreditCode = new TextEdit();
            this.layoutControlItem_inputCreditCode = new LayoutControlItem();
            this.textEdit_inputName = new TextEdit();
            this.layoutControlItem_inputName = new LayoutControlItem();
            this.textEdit_inputTime = new TextEdit();
            this.layoutControlItem_inputTime = new LayoutControlItem();
            this.textEdit_invtDclTime = new TextEdit();
            this.layoutControlItem_invtDclTime = new LayoutControlItem();
            this.textEdit_entryDclTime = new TextEdit();
            this.layoutControlItem_entryDclTime = new LayoutControlItem();
            this.textEdit_entryNo = new TextEdit();
            this.layoutControlItem_entryNo = new LayoutControlItem();
            this.textEdit_corrEntryDclEtpsSccd = new TextEdit();
            this.layoutControlItem_corrEntryDclEtpsSccd = new LayoutControlItem();
            this.textEdit_corrEntryDclEtpsNo = new TextEdit();
            this.layoutControlItem_corrEntryDclEtpsNo = new LayoutControlItem();
            this.textEdit_corrEntryDclEtpsNm = new TextEdit();
            this.layoutControlItem_corrEntryDclEtpsNm = new LayoutControlItem();
            this.textEdit_invtTypeName = new TextEdit();
            this.layoutControlItem_invtTypeName = new LayoutControlItem();
            this.textEdit_invtIochkptStucdName = new TextEdit();
            this.layoutControlItem_invtIochkptStucdName = new LayoutControlItem();
            this.textEdit_vrfdedMarkcdName = new TextEdit();
            this.layoutControlItem_vrfdedMarkcdName = new LayoutControlItem();
            this.textEdit_impexpPortcdName = new TextEdit();
            this.layoutControlItem_impexpPortcdName = new LayoutControlItem();
            this.textEdit_dclPlcCuscdName = new TextEdit();
            this.layoutControlItem_dclPlcCuscdName = new LayoutControlItem();
            this.textEdit_stshipTrsarvNatcdName = new TextEdit();
            this.layoutControlItem_stshipTrsarvNatcdName = new LayoutControlItem();
            this.textEdit_mtpckEndprdMarkcdName = new TextEdit();
            this.layoutControlItem_mtpckEndprdMarkcdName = new LayoutControlItem();
            this.textEdit_supvModecdName = new TextEdit();
            this.layoutControlItem_supvModecdName = new LayoutControlItem();
            this.textEdit_trspModecdName = new TextEdit();
            this.layoutControlItem_trspModecdName = new LayoutControlItem();
            this.textEdit_dclcusFlagName = new TextEdit();
            this.layoutControlItem_dclcusFlagName = new LayoutControlItem();
            this.textEdit_dclcusTypecdName = new TextEdit();
            this.layoutControlItem_dclcusTypecdName = new LayoutControlItem();
            this.textEdit_decTypeName = new TextEdit();
            this.layoutControlItem_decTypeName = new LayoutControlItem();
            this.textEdit_applyNo = new TextEdit();
            this.layoutControlItem_applyNo = new LayoutControlItem();
            this.textEdit_listTypeName = new TextEdit();
            this.layoutControlItem_listTypeName = new LayoutControlItem();
            this.textEdit_rltEntryNo = new TextEdit();
            this.layoutControlItem_rltEntryNo = new LayoutControlItem();
            this.textEdit_rltInvtNo = new TextEdit();
            this.layoutControlItem_rltInvtNo = new LayoutControlItem();
            this.textEdit_rltPutrecNo = new TextEdit();
            this.layoutControlItem_rltPutrecNo = new LayoutControlItem();
            this.textEdit_rltEntryBizopEtpsno = new TextEdit();
            this.layoutControlItem_rltEntryBizopEtpsno = new LayoutControlItem();
            this.textEdit_rltEntryBizopEtpsSccd = new TextEdit();
            this.layoutControlItem_rltEntryBizopEtpsSccd = new LayoutControlItem();
            this.textEdit_rltEntryBizopEtpsNm = new TextEdit();
            this.layoutControlItem_rltEntryBizopEtpsNm = new LayoutControlItem();
            this.textEdit_rltEntryRcvgdEtpsno = new TextEdit();
            this.layoutControlItem_rltEntryRcvgdEtpsno = new LayoutControlItem();
            this.textEdit_rltEntryRvsngdEtpsSccd = new TextEdit();
            this.layoutControlItem_rltEntryRvsngdEtpsSccd = new LayoutControlItem();
            this.textEdit_rltEntryRcvgdEtpsNm = new TextEdit();
            this.layoutControlItem_rltEntryRcvgdEtpsNm = new LayoutControlItem();
            this.textEdit_rltEntryDclEtpsno = new TextEdit();
            this.layoutControlItem_rltEntryDclEtpsno = new LayoutControlItem();
            this.textEdit_rltEntryDclEtpsSccd = new TextEdit();
            this.layoutControlItem_rltEntryDclEtpsSccd = new LayoutControlItem();
            this.textEdit_rltEntryDclEtpsNm = new TextEdit();
            this.layoutControlItem_rltEntryDclEtpsNm = new LayoutControlItem();
            this.textEdit_rmk = new TextEdit();
            this.layoutControlItem_rmk = new LayoutControlItem();
            this.textEdit_decRmk = new TextEdit();
            this.layoutControlItem_decRmk = new LayoutControlItem();

            ((ISupportInitialize)this.xtraTabControl1).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            this.SuspendLayout();

            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[]
            {
                this.xtraTabPage4, this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3,
                this.xtraTabPage5, this.xtraTabPage6, this.xtraTabPage7
            });
            this.xtraTabPage4.Text = "表头";
            this.xtraTabPage1.Text = "表体";
            this.xtraTabPage2.Text = "账册料件";
            this.xtraTabPage3.Text = "报关单表体";
            this.xtraTabPage5.Text = "仓库";
            this.xtraTabPage6.Text = "电商清单";
            this.xtraTabPage7.Text = "随附单证";

            TextEdit[] edits = new TextEdit[]
            {
                this.textEdit_seqNo, this.textEdit_bondInvtNo, this.textEdit_putrecNo, this.textEdit_etpsInnerInvtNo,
                this.textEdit_bizopEtpsSccd, this.textEdit_bizopEtpsno, this.textEdit_bizopEtpsNm, this.textEdit_rvsngdEtpsSccd,
                this.textEdit_rcvgdEtpsno, this.textEdit_rcvgdEtpsNm, this.textEdit_dclEtpsSccd, this.textEdit_dclEtpsno,
                this.textEdit_dclEtpsNm, this.textEdit_inputCode, this.textEdit_inputCreditCode, this.textEdit_inputName,
                this.textEdit_inputTime, this.textEdit_invtDclTime, this.textEdit_entryDclTime, this.textEdit_entryNo,
                this.textEdit_corrEntryDclEtpsSccd, this.textEdit_corrEntryDclEtpsNo, this.textEdit_corrEntryDclEtpsNm, this.textEdit_invtTypeName,
                this.textEdit_invtIochkptStucdName, this.textEdit_vrfdedMarkcdName, this.textEdit_impexpPortcdName, this.textEdit_dclPlcCuscdName,
                this.textEdit_stshipTrsarvNatcdName, this.textEdit_mtpckEndprdMarkcdName, this.textEdit_supvModecdName, this.textEdit_trspModecdName,
                this.textEdit_dclcusFlagName, this.textEdit_dclcusTypecdName, this.textEdit_decTypeName, this.textEdit_applyNo,
                this.textEdit_listTypeName, this.textEdit_rltEntryNo, this.textEdit_rltInvtNo, this.textEdit_rltPutrecNo,
                this.textEdit_rltEntryBizopEtpsno, this.textEdit_rltEntryBizopEtpsSccd, this.textEdit_rltEntryBizopEtpsNm, this.textEdit_rltEntryRcvgdEtpsno,
                this.textEdit_rltEntryRvsngdEtpsSccd, this.textEdit_rltEntryRcvgdEtpsNm, this.textEdit_rltEntryDclEtpsno, this.textEdit_rltEntryDclEtpsSccd,
                this.textEdit_rltEntryDclEtpsNm, this.textEdit_rmk, this.textEdit_decRmk
            };
            LayoutControlItem[] items = new LayoutControlItem[]
            {
                this.layoutControlItem_seqNo, this.layoutControlItem_bondInvtNo, this.layoutControlItem_putrecNo,
                this.layoutControlItem_etpsInnerInvtNo, this.layoutControlItem_bizopEtpsSccd, this.layoutControlItem_bizopEtpsno,
                this.layoutControlItem_bizopEtpsNm, this.layoutControlItem_rvsngdEtpsSccd, this.layoutControlItem_rcvgdEtpsno,
                this.layoutControlItem_rcvgdEtpsNm, this.layoutControlItem_dclEtpsSccd, this.layoutControlItem_dclEtpsno,
                this.layoutControlItem_dclEtpsNm, this.layoutControlItem_inputCode, this.layoutControlItem_inputCreditCode,
                this.layoutControlItem_inputName, this.layoutControlItem_inputTime, this.layoutControlItem_invtDclTime,
                this.layoutControlItem_entryDclTime, this.layoutControlItem_entryNo, this.layoutControlItem_corrEntryDclEtpsSccd,
                this.layoutControlItem_corrEntryDclEtpsNo, this.layoutControlItem_corrEntryDclEtpsNm, this.layoutControlItem_invtTypeName,
                this.layoutControlItem_invtIochkptStucdName, this.layoutControlItem_vrfdedMarkcdName, this.layoutControlItem_impexpPortcdName,
                this.layoutControlItem_dclPlcCuscdName, this.layoutControlItem_stshipTrsarvNatcdName, this.layoutControlItem_mtpckEndprdMarkcdName,
                this.layoutControlItem_supvModecdName, this.layoutControlItem_trspModecdName, this.layoutControlItem_dclcusFlagName,
                this.layoutControlItem_dclcusTypecdName, this.layoutControlItem_decTypeName, this.layoutControlItem_applyNo,
                this.layoutControlItem_listTypeName, this.layoutControlItem_rltEntryNo, this.layoutControlItem_rltInvtNo,
                this.layoutControlItem_rltPutrecNo, this.layoutControlItem_rltEntryBizopEtpsno, this.layoutControlItem_rltEntryBizopEtpsSccd,
                this.layoutControlItem_rltEntryBizopEtpsNm, this.layoutControlItem_rltEntryRcvgdEtpsno, this.layoutControlItem_rltEntryRvsngdEtpsSccd,
                this.layoutControlItem_rltEntryRcvgdEtpsNm, this.layoutControlItem_rltEntryDclEtpsno, this.layoutControlItem_rltEntryDclEtpsSccd,
                this.layoutControlItem_rltEntryDclEtpsNm, this.layoutControlItem_rmk, this.layoutControlItem_decRmk
            };
            string[] captions = new string[]
            {
                "统一编号", "保税清单编号", "备案编号", "企业清单编号", "经营企业社会信用代码", "经营企业编号",
                "经营企业名称", "收货企业社会信用代码", "收货企业编号", "收货企业名称", "申报企业社会信用代码", "申报企业编号",
                "申报企业名称", "预录入统一编号", "录入单位持有的海关企业统一社会信用代码", "录入单位名称", "录入时间", "清单申报时间",
                "报关单申报时间", "报关单编号", "更正报关单申报企业社会信用代码", "更正报关单申报企业编号", "更正报关单申报企业名称", "清单类型",
                "清单核注状态", "核扣标志", "进出境口岸", "申报地海关", "运抵国", "以产顶进标志",
                "监管方式", "运输方式", "报关标志", "报关类型", "申报类型", "业务编号",
                "表单类型", "关联报关单编号", "关联清单编号", "关联备案编号", "关联报关单经营单位编码", "关联报关单经营单位社会信用代码",
                "关联报关单经营单位名称", "关联报关单收货单位编码", "关联报关单收货单位社会信用代码", "关联报关单收货单位名称", "关联报关单申报单位编码", "关联报关单申报单位社会信用代码",
                "关联报关单申报单位名称", "备注", "申报备注"
            };

            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.AutoScroll = true;
            this.layoutControlGroup1.TextVisible = false;
            for (int i = 0; i < edits.Length; i++)
            {
                edits[i].Properties.ReadOnly = true;
                this.layoutControl1.Controls.Add(edits[i]);
                items[i].Control = edits[i];
                items[i].Text = captions[i];
                items[i].Location = new System.Drawing.Point(0, i * 26);
                items[i].Size = new System.Drawing.Size(600, 26);
                this.layoutControlGroup1.AddItem(items[i]);
            }
            this.xtraTabPage4.Controls.Add(this.layoutControl1);

            TPGridControl[] grids = new TPGridControl[] { this.gcEmsInvtGoods, this.gcEmsInvtExtJK, this.gcEmsInvtDecItemJK, this.gcEmsInvtWarehouse, this.gcEmsInvtCbecBill, this.gcEmsInvtAcmp };
            TPGridView[] views = new TPGridView[] { this.gvEmsInvtGoods, this.gvEmsInvtExtJK, this.gvEmsInvtDecItemJK, this.gvEmsInvtWarehouse, this.gvEmsInvtCbecBill, this.gvEmsInvtAcmp };
            XtraTabPage[] pages = new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage5, this.xtraTabPage6, this.xtraTabPage7 };
            for (int i = 0; i < grids.Length; i++)
            {
                grids[i].Dock = DockStyle.Fill;
                grids[i].MainView = views[i];
                views[i].GridControl = grids[i];
                pages[i].Controls.Add(grids[i]);
            }
            this.gvEmsInvtExtJK.DoubleClick += new EventHandler(this.GvEmsInvtExtJK_DoubleClick);
            this.gvEmsInvtAcmp.DoubleClick += new EventHandler(this.GvEmsInvtAcmp_DoubleClick);

            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frmZcEmsJk_Sub";
            this.Text = "进口清单";
            this.Load += new EventHandler(this.frmShList_Load);

            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
