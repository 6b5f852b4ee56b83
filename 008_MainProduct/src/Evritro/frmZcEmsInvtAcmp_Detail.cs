/*
 * Builds a detail dialog that shows thirteen text boxes in a two-column DevExpress layout, with
 * each box's caption hidden. The constructor only calls InitializeComponent. That method creates
 * each TextEdit, wraps it in a LayoutControlItem and adds the items to one borderless root group
 * of layoutControl1. Dispose releases the components container and then hands off to frmWinBase.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using MainProduct.Business;
using MainProduct.FormCommon;
using MainProduct.Model;

namespace MainProduct.Evritro
{
    public class frmZcEmsInvtAcmp_Detail : frmWinBase
    {
        #region 变量
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fills the form and is moved to child index 0, so it docks last and takes whatever space
        /// other docked controls leave.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Each TextEdit is placed by the LayoutControlItem declared just before it. Left items sit
        /// at x=0 and are 400 wide, right items sit at x=400 and are 388 wide, and rows are 24
        /// high, so blsNo at y=177 is followed by blsType at y=201.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_blsNo;
        private DevExpress.XtraEditors.TextEdit textEdit_blsNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_chgTmsCnt;
        private DevExpress.XtraEditors.TextEdit textEdit_chgTmsCnt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_blsType;
        private DevExpress.XtraEditors.TextEdit textEdit_blsType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_acmpFormSeqNo;
        private DevExpress.XtraEditors.TextEdit textEdit_acmpFormSeqNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_acmpFormNo;
        private DevExpress.XtraEditors.TextEdit textEdit_acmpFormNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_acmpFormFileNm;
        private DevExpress.XtraEditors.TextEdit textEdit_acmpFormFileNm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_invtGdsSeqNo;
        private DevExpress.XtraEditors.TextEdit textEdit_invtGdsSeqNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_icCardNo;
        private DevExpress.XtraEditors.TextEdit textEdit_icCardNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_transferTradeCode;
        private DevExpress.XtraEditors.TextEdit textEdit_transferTradeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_rmk;
        private DevExpress.XtraEditors.TextEdit textEdit_rmk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_acmpFormTypeCDname;
        private DevExpress.XtraEditors.TextEdit textEdit_acmpFormTypeCDname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_acmpBlsStatusname;
        private DevExpress.XtraEditors.TextEdit textEdit_acmpBlsStatusname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_acmpFormFmtname;
        private DevExpress.XtraEditors.TextEdit textEdit_acmpFormFmtname;
        #endregion

        #region 加载控件

        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false when this is reached from a finalizer, where other
            // managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Begins init and suspends layout before any property is set, and ends init and resumes
        /// layout only at the end, so the layout is computed once from the final values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_acmpFormFmtname = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_acmpBlsStatusname = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_acmpFormTypeCDname = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_rmk = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_transferTradeCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_icCardNo = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_invtGdsSeqNo = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_acmpFormFileNm = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_acmpFormNo = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_acmpFormSeqNo = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_blsType = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_chgTmsCnt = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_blsNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_blsNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_chgTmsCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_blsType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_acmpFormSeqNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_acmpFormNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_acmpFormFileNm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_invtGdsSeqNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_icCardNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_transferTradeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_rmk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_acmpFormTypeCDname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_acmpBlsStatusname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_acmpFormFmtname = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormFmtname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpBlsStatusname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormTypeCDname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_rmk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_transferTradeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_icCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_invtGdsSeqNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormFileNm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormSeqNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_blsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_chgTmsCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_blsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_blsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_chgTmsCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_blsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormSeqNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormFileNm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_invtGdsSeqNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_icCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_transferTradeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_rmk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormTypeCDname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpBlsStatusname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormFmtname)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit_acmpFormFmtname);
            this.layoutControl1.Controls.Add(this.textEdit_acmpBlsStatusname);
            this.layoutControl1.Controls.Add(this.textEdit_acmpFormTypeCDname);
            this.layoutControl1.Controls.Add(this.textEdit_rmk);
            this.layoutControl1.Controls.Add(this.textEdit_transferTradeCode);
            this.layoutControl1.Controls.Add(this.textEdit_icCardNo);
            this.layoutControl1.Controls.Add(this.textEdit_invtGdsSeqNo);
            this.layoutControl1.Controls.Add(this.textEdit_acmpFormFileNm);
            this.layoutControl1.Controls.Add(this.textEdit_acmpFormNo);
            this.layoutControl1.Controls.Add(this.textEdit_acmpFormSeqNo);
            this.layoutControl1.Controls.Add(this.textEdit_blsType);
            this.layoutControl1.Controls.Add(this.textEdit_chgTmsCnt);
            this.layoutControl1.Controls.Add(this.textEdit_blsNo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(812, 477);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit_acmpFormFmtname
            // 
            this.textEdit_acmpFormFmtname.Location = new System.Drawing.Point(412, 107);
            this.textEdit_acmpFormFmtname.Name = "textEdit_acmpFormFmtname";
            this.textEdit_acmpFormFmtname.Size = new System.Drawing.Size(378, 20);
            this.textEdit_acmpFormFmtname.StyleController = this.layoutControl1;
            this.textEdit_acmpFormFmtname.TabIndex = 30;
            // 
            // textEdit_acmpBlsStatusname
            // 
            this.textEdit_acmpBlsStatusname.Location = new System.Drawing.Point(12, 107);
            this.textEdit_acmpBlsStatusname.Name = "textEdit_acmpBlsStatusname";
            this.textEdit_acmpBlsStatusname.Size = new System.Drawing.Size(396, 20);
            this.textEdit_acmpBlsStatusname.StyleController = this.layoutControl1;
            this.textEdit_acmpBlsStatusname.TabIndex = 29;
            // 
            // textEdit_acmpFormTypeCDname
            // 
            this.textEdit_acmpFormTypeCDname.Location = new System.Drawing.Point(412, 83);
            this.textEdit_acmpFormTypeCDname.Name = "textEdit_acmpFormTypeCDname";
            this.textEdit_acmpFormTypeCDname.Size = new System.Drawing.Size(378, 20);
            this.textEdit_acmpFormTypeCDname.StyleController = this.layoutControl1;
            this.textEdit_acmpFormTypeCDname.TabIndex = 28;
            // 
            // textEdit_rmk
            // 
            this.textEdit_rmk.Location = new System.Drawing.Point(412, 275);
            this.textEdit_rmk.Name = "textEdit_rmk";
            this.textEdit_rmk.Size = new System.Drawing.Size(378, 20);
            this.textEdit_rmk.StyleController = this.layoutControl1;
            this.textEdit_rmk.TabIndex = 27;
            // 
            // textEdit_transferTradeCode
            // 
            this.textEdit_transferTradeCode.Location = new System.Drawing.Point(12, 275);
            this.textEdit_transferTradeCode.Name = "textEdit_transferTradeCode";
            this.textEdit_transferTradeCode.Size = new System.Drawing.Size(396, 20);
            this.textEdit_transferTradeCode.StyleController = this.layoutControl1;
            this.textEdit_transferTradeCode.TabIndex = 26;
            // 
            // textEdit_icCardNo
            // 
            this.textEdit_icCardNo.Location = new System.Drawing.Point(412, 251);
            this.textEdit_icCardNo.Name = "textEdit_icCardNo";
            this.textEdit_icCardNo.Size = new System.Drawing.Size(378, 20);
            this.textEdit_icCardNo.StyleController = this.layoutControl1;
            this.textEdit_icCardNo.TabIndex = 25;
            // 
            // textEdit_invtGdsSeqNo
            // 
            this.textEdit_invtGdsSeqNo.Location = new System.Drawing.Point(12, 251);
            this.textEdit_invtGdsSeqNo.Name = "textEdit_invtGdsSeqNo";
            this.textEdit_invtGdsSeqNo.Size = new System.Drawing.Size(396, 20);
            this.textEdit_invtGdsSeqNo.StyleController = this.layoutControl1;
            this.textEdit_invtGdsSeqNo.TabIndex = 24;
            // 
            // textEdit_acmpFormFileNm
            // 
            this.textEdit_acmpFormFileNm.Location = new System.Drawing.Point(412, 227);
            this.textEdit_acmpFormFileNm.Name = "textEdit_acmpFormFileNm";
            this.textEdit_acmpFormFileNm.Size = new System.Drawing.Size(378, 20);
            this.textEdit_acmpFormFileNm.StyleController = this.layoutControl1;
            this.textEdit_acmpFormFileNm.TabIndex = 23;
            // 
            // textEdit_acmpFormNo
            // 
            this.textEdit_acmpFormNo.Location = new System.Drawing.Point(12, 227);
            this.textEdit_acmpFormNo.Name = "textEdit_acmpFormNo";
            this.textEdit_acmpFormNo.Size = new System.Drawing.Size(396, 20);
            this.textEdit_acmpFormNo.StyleController = this.layoutControl1;
            this.textEdit_acmpFormNo.TabIndex = 22;
            // 
            // textEdit_acmpFormSeqNo
            // 
            this.textEdit_acmpFormSeqNo.Location = new System.Drawing.Point(412, 203);
            this.textEdit_acmpFormSeqNo.Name = "textEdit_acmpFormSeqNo";
            this.textEdit_acmpFormSeqNo.Size = new System.Drawing.Size(378, 20);
            this.textEdit_acmpFormSeqNo.StyleController = this.layoutControl1;
            this.textEdit_acmpFormSeqNo.TabIndex = 21;
            // 
            // textEdit_blsType
            // 
            this.textEdit_blsType.Location = new System.Drawing.Point(12, 203);
            this.textEdit_blsType.Name = "textEdit_blsType";
            this.textEdit_blsType.Size = new System.Drawing.Size(396, 20);
            this.textEdit_blsType.StyleController = this.layoutControl1;
            this.textEdit_blsType.TabIndex = 20;
            // 
            // textEdit_chgTmsCnt
            // 
            this.textEdit_chgTmsCnt.Location = new System.Drawing.Point(412, 179);
            this.textEdit_chgTmsCnt.Name = "textEdit_chgTmsCnt";
            this.textEdit_chgTmsCnt.Size = new System.Drawing.Size(378, 20);
            this.textEdit_chgTmsCnt.StyleController = this.layoutControl1;
            this.textEdit_chgTmsCnt.TabIndex = 19;
            // 
            // textEdit_blsNo
            // 
            this.textEdit_blsNo.Location = new System.Drawing.Point(12, 179);
            this.textEdit_blsNo.Name = "textEdit_blsNo";
            this.textEdit_blsNo.Size = new System.Drawing.Size(396, 20);
            this.textEdit_blsNo.StyleController = this.layoutControl1;
            this.textEdit_blsNo.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_blsNo,
            this.layoutControlItem_chgTmsCnt,
            this.layoutControlItem_blsType,
            this.layoutControlItem_acmpFormSeqNo,
            this.layoutControlItem_acmpFormNo,
            this.layoutControlItem_acmpFormFileNm,
            this.layoutControlItem_invtGdsSeqNo,
            this.layoutControlItem_icCardNo,
            this.layoutControlItem_transferTradeCode,
            this.layoutControlItem_rmk,
            this.layoutControlItem_acmpFormTypeCDname,
            this.layoutControlItem_acmpBlsStatusname,
            this.layoutControlItem_acmpFormFmtname});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(812, 477);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_blsNo
            // 
            this.layoutControlItem_blsNo.Control = this.textEdit_blsNo;
            this.layoutControlItem_blsNo.Location = new System.Drawing.Point(0, 177);
            this.layoutControlItem_blsNo.Name = "layoutControlItem1";
            this.layoutControlItem_blsNo.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem_blsNo.Text = "回执编号";
            this.layoutControlItem_blsNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_blsNo.TextVisible = false;
            // 
            // layoutControlItem_chgTmsCnt
            // 
            this.layoutControlItem_chgTmsCnt.Control = this.textEdit_chgTmsCnt;
            this.layoutControlItem_chgTmsCnt.Location = new System.Drawing.Point(400, 177);
            this.layoutControlItem_chgTmsCnt.Name = "layoutControlItem2";
            this.layoutControlItem_chgTmsCnt.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem_chgTmsCnt.Text = "变更次数";
            this.layoutControlItem_chgTmsCnt.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_chgTmsCnt.TextVisible = false;
            // 
            // layoutControlItem_blsType
            // 
            this.layoutControlItem_blsType.Control = this.textEdit_blsType;
            this.layoutControlItem_blsType.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem_blsType.Name = "layoutControlItem3";
            this.layoutControlItem_blsType.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem_blsType.Text = "单证类型";
            this.layoutControlItem_blsType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_blsType.TextVisible = false;
            // 
            // layoutControlItem_acmpFormSeqNo
            // 
            this.layoutControlItem_acmpFormSeqNo.Control = this.textEdit_acmpFormSeqNo;
            this.layoutControlItem_acmpFormSeqNo.Location = new System.Drawing.Point(400, 201);
            this.layoutControlItem_acmpFormSeqNo.Name = "layoutControlItem4";
            this.layoutControlItem_acmpFormSeqNo.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem_acmpFormSeqNo.Text = "随附单据序列号";
            this.layoutControlItem_acmpFormSeqNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_acmpFormSeqNo.TextVisible = false;
            // 
            // layoutControlItem_acmpFormNo
            // 
            this.layoutControlItem_acmpFormNo.Control = this.textEdit_acmpFormNo;
            this.layoutControlItem_acmpFormNo.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem_acmpFormNo.Name = "layoutControlItem5";
            this.layoutControlItem_acmpFormNo.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem_acmpFormNo.Text = "随附单据编号";
            this.layoutControlItem_acmpFormNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_acmpFormNo.TextVisible = false;
            // 
            // layoutControlItem_acmpFormFileNm
            // 
            this.layoutControlItem_acmpFormFileNm.Control = this.textEdit_acmpFormFileNm;
            this.layoutControlItem_acmpFormFileNm.Location = new System.Drawing.Point(400, 225);
            this.layoutControlItem_acmpFormFileNm.Name = "layoutControlItem6";
            this.layoutControlItem_acmpFormFileNm.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem_acmpFormFileNm.Text = "随附单据文件名称";
            this.layoutControlItem_acmpFormFileNm.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_acmpFormFileNm.TextVisible = false;
            // 
            // layoutControlItem_invtGdsSeqNo
            // 
            this.layoutControlItem_invtGdsSeqNo.Control = this.textEdit_invtGdsSeqNo;
            this.layoutControlItem_invtGdsSeqNo.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem_invtGdsSeqNo.Name = "layoutControlItem7";
            this.layoutControlItem_invtGdsSeqNo.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem_invtGdsSeqNo.Text = "清单商品项序列号";
            this.layoutControlItem_invtGdsSeqNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_invtGdsSeqNo.TextVisible = false;
            // 
            // layoutControlItem_icCardNo
            // 
            this.layoutControlItem_icCardNo.Control = this.textEdit_icCardNo;
            this.layoutControlItem_icCardNo.Location = new System.Drawing.Point(400, 249);
            this.layoutControlItem_icCardNo.Name = "layoutControlItem8";
            this.layoutControlItem_icCardNo.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem_icCardNo.Text = "IC卡号";
            this.layoutControlItem_icCardNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_icCardNo.TextVisible = false;
            // 
            // layoutControlItem_transferTradeCode
            // 
            this.layoutControlItem_transferTradeCode.Control = this.textEdit_transferTradeCode;
            this.layoutControlItem_transferTradeCode.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem_transferTradeCode.Name = "layoutControlItem9";
            this.layoutControlItem_transferTradeCode.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem_transferTradeCode.Text = "转厂企业海关编号";
            this.layoutControlItem_transferTradeCode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_transferTradeCode.TextVisible = false;
            // 
            // layoutControlItem_rmk
            // 
            this.layoutControlItem_rmk.Control = this.textEdit_rmk;
            this.layoutControlItem_rmk.Location = new System.Drawing.Point(400, 273);
            this.layoutControlItem_rmk.Name = "layoutControlItem10";
            this.layoutControlItem_rmk.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem_rmk.Text = "备注（审批意见）";
            this.layoutControlItem_rmk.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_rmk.TextVisible = false;
            // 
            // layoutControlItem_acmpFormTypeCDname
            // 
            this.layoutControlItem_acmpFormTypeCDname.Control = this.textEdit_acmpFormTypeCDname;
            this.layoutControlItem_acmpFormTypeCDname.Location = new System.Drawing.Point(400, 81);
            this.layoutControlItem_acmpFormTypeCDname.Name = "layoutControlItem11";
            this.layoutControlItem_acmpFormTypeCDname.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem_acmpFormTypeCDname.Text = "随附单证类型";
            this.layoutControlItem_acmpFormTypeCDname.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_acmpFormTypeCDname.TextVisible = false;
            // 
            // layoutControlItem_acmpBlsStatusname
            // 
            this.layoutControlItem_acmpBlsStatusname.Control = this.textEdit_acmpBlsStatusname;
            this.layoutControlItem_acmpBlsStatusname.Location = new System.Drawing.Point(0, 105);
            this.layoutControlItem_acmpBlsStatusname.Name = "layoutControlItem12";
            this.layoutControlItem_acmpBlsStatusname.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem_acmpBlsStatusname.Text = "审批状态";
            this.layoutControlItem_acmpBlsStatusname.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_acmpBlsStatusname.TextVisible = false;
            // 
            // layoutControlItem_acmpFormFmtname
            // 
            this.layoutControlItem_acmpFormFmtname.Control = this.textEdit_acmpFormFmtname;
            this.layoutControlItem_acmpFormFmtname.Location = new System.Drawing.Point(400, 105);
            this.layoutControlItem_acmpFormFmtname.Name = "layoutControlItem13";
            this.layoutControlItem_acmpFormFmtname.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem_acmpFormFmtname.Text = "随附单据格式";
            this.layoutControlItem_acmpFormFmtname.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_acmpFormFmtname.TextVisible = false;
            // 
            // frmZcEmsInvtAcmp_Detail
            // 
            this.ClientSize = new System.Drawing.Size(812, 524);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZcEmsInvtAcmp_Detail";
            this.ShowIcon = false;
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormFmtname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpBlsStatusname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormTypeCDname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_rmk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_transferTradeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_icCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_invtGdsSeqNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormFileNm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormSeqNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_blsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_chgTmsCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_blsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_blsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_chgTmsCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_blsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormSeqNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormFileNm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_invtGdsSeqNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_icCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_transferTradeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_rmk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormTypeCDname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpBlsStatusname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_acmpFormFmtname)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 构造函数（参数必须为业务实体）
        /// <summary>
        /// 构造函数（参数必须为业务实体）
        /// </summary>
        public frmZcEmsInvtAcmp_Detail(t_evritro_ZcEmsInvtAcmp obj)
        {
            InitializeComponent();
            this.BindingFormData(obj);
        }
        #endregion

    }
}
