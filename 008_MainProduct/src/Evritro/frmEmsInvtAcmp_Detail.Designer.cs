namespace MainProduct.Evritro
{
    partial class frmEmsInvtAcmp_Detail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_acmpFormTypeCDname = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_acmpBlsStatusname = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_acmpFormFmtname = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormTypeCDname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpBlsStatusname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormFmtname.Properties)).BeginInit();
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
            this.layoutControl1.AllowCustomization = false;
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
            this.layoutControl1.Size = new System.Drawing.Size(543, 375);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit_acmpFormTypeCDname
            // 
            this.textEdit_acmpFormTypeCDname.Location = new System.Drawing.Point(103, 246);
            this.textEdit_acmpFormTypeCDname.Name = "textEdit_acmpFormTypeCDname";
            this.textEdit_acmpFormTypeCDname.Properties.NullValuePrompt = "effect 1";
            this.textEdit_acmpFormTypeCDname.Size = new System.Drawing.Size(428, 20);
            this.textEdit_acmpFormTypeCDname.StyleController = this.layoutControl1;
            this.textEdit_acmpFormTypeCDname.TabIndex = 5;
            // 
            // textEdit_acmpBlsStatusname
            // 
            this.textEdit_acmpBlsStatusname.Location = new System.Drawing.Point(103, 270);
            this.textEdit_acmpBlsStatusname.Name = "textEdit_acmpBlsStatusname";
            this.textEdit_acmpBlsStatusname.Properties.NullValuePrompt = "effect 1";
            this.textEdit_acmpBlsStatusname.Size = new System.Drawing.Size(428, 20);
            this.textEdit_acmpBlsStatusname.StyleController = this.layoutControl1;
            this.textEdit_acmpBlsStatusname.TabIndex = 5;
            // 
            // textEdit_acmpFormFmtname
            // 
            this.textEdit_acmpFormFmtname.Location = new System.Drawing.Point(103, 222);
            this.textEdit_acmpFormFmtname.Name = "textEdit_acmpFormFmtname";
            this.textEdit_acmpFormFmtname.Properties.NullValuePrompt = "effect 1";
            this.textEdit_acmpFormFmtname.Size = new System.Drawing.Size(428, 20);
            this.textEdit_acmpFormFmtname.StyleController = this.layoutControl1;
            this.textEdit_acmpFormFmtname.TabIndex = 5;
            // 
            // textEdit_rmk
            // 
            this.textEdit_rmk.Location = new System.Drawing.Point(103, 198);
            this.textEdit_rmk.Name = "textEdit_rmk";
            this.textEdit_rmk.Properties.NullValuePrompt = "effect 1";
            this.textEdit_rmk.Size = new System.Drawing.Size(428, 20);
            this.textEdit_rmk.StyleController = this.layoutControl1;
            this.textEdit_rmk.TabIndex = 5;
            // 
            // textEdit_transferTradeCode
            // 
            this.textEdit_transferTradeCode.Location = new System.Drawing.Point(103, 174);
            this.textEdit_transferTradeCode.Name = "textEdit_transferTradeCode";
            this.textEdit_transferTradeCode.Properties.NullValuePrompt = "effect 1";
            this.textEdit_transferTradeCode.Size = new System.Drawing.Size(428, 20);
            this.textEdit_transferTradeCode.StyleController = this.layoutControl1;
            this.textEdit_transferTradeCode.TabIndex = 5;
            // 
            // textEdit_icCardNo
            // 
            this.textEdit_icCardNo.Location = new System.Drawing.Point(103, 150);
            this.textEdit_icCardNo.Name = "textEdit_icCardNo";
            this.textEdit_icCardNo.Properties.NullValuePrompt = "effect 1";
            this.textEdit_icCardNo.Size = new System.Drawing.Size(428, 20);
            this.textEdit_icCardNo.StyleController = this.layoutControl1;
            this.textEdit_icCardNo.TabIndex = 5;
            // 
            // textEdit_invtGdsSeqNo
            // 
            this.textEdit_invtGdsSeqNo.Location = new System.Drawing.Point(103, 126);
            this.textEdit_invtGdsSeqNo.Name = "textEdit_invtGdsSeqNo";
            this.textEdit_invtGdsSeqNo.Properties.NullValuePrompt = "effect 1";
            this.textEdit_invtGdsSeqNo.Size = new System.Drawing.Size(428, 20);
            this.textEdit_invtGdsSeqNo.StyleController = this.layoutControl1;
            this.textEdit_invtGdsSeqNo.TabIndex = 5;
            // 
            // textEdit_acmpFormFileNm
            // 
            this.textEdit_acmpFormFileNm.Location = new System.Drawing.Point(103, 102);
            this.textEdit_acmpFormFileNm.Name = "textEdit_acmpFormFileNm";
            this.textEdit_acmpFormFileNm.Properties.NullValuePrompt = "effect 1";
            this.textEdit_acmpFormFileNm.Size = new System.Drawing.Size(428, 20);
            this.textEdit_acmpFormFileNm.StyleController = this.layoutControl1;
            this.textEdit_acmpFormFileNm.TabIndex = 5;
            // 
            // textEdit_acmpFormNo
            // 
            this.textEdit_acmpFormNo.Location = new System.Drawing.Point(103, 78);
            this.textEdit_acmpFormNo.Name = "textEdit_acmpFormNo";
            this.textEdit_acmpFormNo.Properties.NullValuePrompt = "effect 1";
            this.textEdit_acmpFormNo.Size = new System.Drawing.Size(428, 20);
            this.textEdit_acmpFormNo.StyleController = this.layoutControl1;
            this.textEdit_acmpFormNo.TabIndex = 5;
            // 
            // textEdit_acmpFormSeqNo
            // 
            this.textEdit_acmpFormSeqNo.Location = new System.Drawing.Point(103, 54);
            this.textEdit_acmpFormSeqNo.Name = "textEdit_acmpFormSeqNo";
            this.textEdit_acmpFormSeqNo.Properties.NullValuePrompt = "effect 1";
            this.textEdit_acmpFormSeqNo.Size = new System.Drawing.Size(428, 20);
            this.textEdit_acmpFormSeqNo.StyleController = this.layoutControl1;
            this.textEdit_acmpFormSeqNo.TabIndex = 5;
            // 
            // textEdit_blsType
            // 
            this.textEdit_blsType.Location = new System.Drawing.Point(103, 30);
            this.textEdit_blsType.Name = "textEdit_blsType";
            this.textEdit_blsType.Properties.NullValuePrompt = "effect 1";
            this.textEdit_blsType.Size = new System.Drawing.Size(428, 20);
            this.textEdit_blsType.StyleController = this.layoutControl1;
            this.textEdit_blsType.TabIndex = 5;
            // 
            // textEdit_chgTmsCnt
            // 
            this.textEdit_chgTmsCnt.Location = new System.Drawing.Point(103, 6);
            this.textEdit_chgTmsCnt.Name = "textEdit_chgTmsCnt";
            this.textEdit_chgTmsCnt.Properties.NullValuePrompt = "effect 1";
            this.textEdit_chgTmsCnt.Size = new System.Drawing.Size(428, 20);
            this.textEdit_chgTmsCnt.StyleController = this.layoutControl1;
            this.textEdit_chgTmsCnt.TabIndex = 5;
            // 
            // textEdit_blsNo
            // 
            this.textEdit_blsNo.Location = new System.Drawing.Point(103, 294);
            this.textEdit_blsNo.Name = "textEdit_blsNo";
            this.textEdit_blsNo.Properties.NullValuePrompt = "effect 1";
            this.textEdit_blsNo.Size = new System.Drawing.Size(428, 20);
            this.textEdit_blsNo.StyleController = this.layoutControl1;
            this.textEdit_blsNo.TabIndex = 5;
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
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(543, 375);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_blsNo
            // 
            this.layoutControlItem_blsNo.BestFitWeight = 160;
            this.layoutControlItem_blsNo.Control = this.textEdit_blsNo;
            this.layoutControlItem_blsNo.CustomizationFormText = "单证编号";
            this.layoutControlItem_blsNo.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem_blsNo.Name = "layoutControlItem_blsNo";
            this.layoutControlItem_blsNo.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_blsNo.Text = "单证编号";
            this.layoutControlItem_blsNo.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_chgTmsCnt
            // 
            this.layoutControlItem_chgTmsCnt.BestFitWeight = 160;
            this.layoutControlItem_chgTmsCnt.Control = this.textEdit_chgTmsCnt;
            this.layoutControlItem_chgTmsCnt.CustomizationFormText = "变更次数";
            this.layoutControlItem_chgTmsCnt.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_chgTmsCnt.Name = "layoutControlItem_chgTmsCnt";
            this.layoutControlItem_chgTmsCnt.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_chgTmsCnt.Text = "变更次数";
            this.layoutControlItem_chgTmsCnt.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_blsType
            // 
            this.layoutControlItem_blsType.BestFitWeight = 160;
            this.layoutControlItem_blsType.Control = this.textEdit_blsType;
            this.layoutControlItem_blsType.CustomizationFormText = "单证类型";
            this.layoutControlItem_blsType.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_blsType.Name = "layoutControlItem_blsType";
            this.layoutControlItem_blsType.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_blsType.Text = "单证类型";
            this.layoutControlItem_blsType.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_acmpFormSeqNo
            // 
            this.layoutControlItem_acmpFormSeqNo.BestFitWeight = 160;
            this.layoutControlItem_acmpFormSeqNo.Control = this.textEdit_acmpFormSeqNo;
            this.layoutControlItem_acmpFormSeqNo.CustomizationFormText = "随附单证流水号";
            this.layoutControlItem_acmpFormSeqNo.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_acmpFormSeqNo.Name = "layoutControlItem_acmpFormSeqNo";
            this.layoutControlItem_acmpFormSeqNo.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_acmpFormSeqNo.Text = "随附单证流水号";
            this.layoutControlItem_acmpFormSeqNo.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_acmpFormNo
            // 
            this.layoutControlItem_acmpFormNo.BestFitWeight = 160;
            this.layoutControlItem_acmpFormNo.Control = this.textEdit_acmpFormNo;
            this.layoutControlItem_acmpFormNo.CustomizationFormText = "随附单证编号";
            this.layoutControlItem_acmpFormNo.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_acmpFormNo.Name = "layoutControlItem_acmpFormNo";
            this.layoutControlItem_acmpFormNo.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_acmpFormNo.Text = "随附单证编号";
            this.layoutControlItem_acmpFormNo.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_acmpFormFileNm
            // 
            this.layoutControlItem_acmpFormFileNm.BestFitWeight = 160;
            this.layoutControlItem_acmpFormFileNm.Control = this.textEdit_acmpFormFileNm;
            this.layoutControlItem_acmpFormFileNm.CustomizationFormText = "随附单证文件名称";
            this.layoutControlItem_acmpFormFileNm.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem_acmpFormFileNm.Name = "layoutControlItem_acmpFormFileNm";
            this.layoutControlItem_acmpFormFileNm.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_acmpFormFileNm.Text = "随附单证文件名称";
            this.layoutControlItem_acmpFormFileNm.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_invtGdsSeqNo
            // 
            this.layoutControlItem_invtGdsSeqNo.BestFitWeight = 160;
            this.layoutControlItem_invtGdsSeqNo.Control = this.textEdit_invtGdsSeqNo;
            this.layoutControlItem_invtGdsSeqNo.CustomizationFormText = "账册料号";
            this.layoutControlItem_invtGdsSeqNo.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem_invtGdsSeqNo.Name = "layoutControlItem_invtGdsSeqNo";
            this.layoutControlItem_invtGdsSeqNo.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_invtGdsSeqNo.Text = "账册料号";
            this.layoutControlItem_invtGdsSeqNo.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_icCardNo
            // 
            this.layoutControlItem_icCardNo.BestFitWeight = 160;
            this.layoutControlItem_icCardNo.Control = this.textEdit_icCardNo;
            this.layoutControlItem_icCardNo.CustomizationFormText = "卡号";
            this.layoutControlItem_icCardNo.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem_icCardNo.Name = "layoutControlItem_icCardNo";
            this.layoutControlItem_icCardNo.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_icCardNo.Text = "卡号";
            this.layoutControlItem_icCardNo.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_transferTradeCode
            // 
            this.layoutControlItem_transferTradeCode.BestFitWeight = 160;
            this.layoutControlItem_transferTradeCode.Control = this.textEdit_transferTradeCode;
            this.layoutControlItem_transferTradeCode.CustomizationFormText = "场所经营单位编码";
            this.layoutControlItem_transferTradeCode.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem_transferTradeCode.Name = "layoutControlItem_transferTradeCode";
            this.layoutControlItem_transferTradeCode.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_transferTradeCode.Text = "场所经营单位编号";
            this.layoutControlItem_transferTradeCode.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_rmk
            // 
            this.layoutControlItem_rmk.BestFitWeight = 160;
            this.layoutControlItem_rmk.Control = this.textEdit_rmk;
            this.layoutControlItem_rmk.CustomizationFormText = "备注";
            this.layoutControlItem_rmk.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem_rmk.Name = "layoutControlItem_rmk";
            this.layoutControlItem_rmk.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_rmk.Text = "备注";
            this.layoutControlItem_rmk.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_acmpFormTypeCDname
            // 
            this.layoutControlItem_acmpFormTypeCDname.BestFitWeight = 160;
            this.layoutControlItem_acmpFormTypeCDname.Control = this.textEdit_acmpFormTypeCDname;
            this.layoutControlItem_acmpFormTypeCDname.CustomizationFormText = "企业内部申报单据名称";
            this.layoutControlItem_acmpFormTypeCDname.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem_acmpFormTypeCDname.Name = "layoutControlItem_acmpFormTypeCDname";
            this.layoutControlItem_acmpFormTypeCDname.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_acmpFormTypeCDname.Text = "企业内部申报单据编号";
            this.layoutControlItem_acmpFormTypeCDname.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_acmpBlsStatusname
            // 
            this.layoutControlItem_acmpBlsStatusname.BestFitWeight = 160;
            this.layoutControlItem_acmpBlsStatusname.Control = this.textEdit_acmpBlsStatusname;
            this.layoutControlItem_acmpBlsStatusname.CustomizationFormText = "单证状态";
            this.layoutControlItem_acmpBlsStatusname.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem_acmpBlsStatusname.Name = "layoutControlItem_acmpBlsStatusname";
            this.layoutControlItem_acmpBlsStatusname.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_acmpBlsStatusname.Text = "单证状态";
            this.layoutControlItem_acmpBlsStatusname.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem_acmpFormFmtname
            // 
            this.layoutControlItem_acmpFormFmtname.BestFitWeight = 160;
            this.layoutControlItem_acmpFormFmtname.Control = this.textEdit_acmpFormFmtname;
            this.layoutControlItem_acmpFormFmtname.CustomizationFormText = "共享料件单况格式";
            this.layoutControlItem_acmpFormFmtname.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem_acmpFormFmtname.Name = "layoutControlItem_acmpFormFmtname";
            this.layoutControlItem_acmpFormFmtname.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem_acmpFormFmtname.Text = "共享料件单况格式";
            this.layoutControlItem_acmpFormFmtname.TextSize = new System.Drawing.Size(78, 14);
            // 
            // frmEmsInvtAcmp_Detail
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(543, 375);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmEmsInvtAcmp_Detail";
            this.Text = "联网核查-企业内部申报单据明细-查看";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormTypeCDname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpBlsStatusname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_acmpFormFmtname.Properties)).EndInit();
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

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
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
    }
}
