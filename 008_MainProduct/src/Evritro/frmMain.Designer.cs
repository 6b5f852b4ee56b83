namespace MainProduct.Evritro
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;
        DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        DevExpress.XtraBars.BarButtonItem bbiEml;
        DevExpress.XtraBars.BarButtonItem bbiEmsCk;
        DevExpress.XtraBars.BarButtonItem bbiEmsJk;
        DevExpress.XtraBars.BarStaticItem barStaticItem2;
        DevExpress.XtraBars.BarStaticItem barStaticItem1;
        DevExpress.XtraBars.BarStaticItem bbiCpName;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        DevExpress.XtraBars.SkinRibbonGalleryBarItem rgbiSkins;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        DevExpress.XtraBars.BarButtonItem bbiUpdatePortPwd;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        DevExpress.XtraBars.BarButtonItem bbiUpdatePSqlServerConn;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgJgmyzc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgJgmyzc;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        DevExpress.XtraBars.BarButtonItem bbiJgmyzc;
        DevExpress.XtraBars.BarButtonItem bbiBshzck;
        DevExpress.XtraBars.BarButtonItem bbiBshzjk;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiJgmyzc = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmsCk = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmsJk = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEml = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.bbiCpName = new DevExpress.XtraBars.BarStaticItem();
            this.bbiUpdatePortPwd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUpdatePSqlServerConn = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiSkins = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgJgmyzc = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbpgJgmyzc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiBshzck = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBshzjk = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiJgmyzc,
            this.bbiEmsCk,
            this.bbiEmsJk,
            this.bbiEml,
            this.barStaticItem1,
            this.barStaticItem2,
            this.bbiCpName,
            this.bbiUpdatePortPwd,
            this.bbiUpdatePSqlServerConn,
            this.rgbiSkins,
            this.bbiBshzck,
            this.bbiBshzjk});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(2);
            this.ribbon.PageHeaderItemLinks.Add(this.bbiCpName);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.rpgJgmyzc,
            this.ribbonPage4});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1190, 142);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiJgmyzc
            // 
            this.bbiJgmyzc.Caption = "进境集中查验";
            this.bbiJgmyzc.Id = 12;
            this.bbiJgmyzc.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiJgmyzc.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiJgmyzc.ItemPressedStyle = DevExpress.XtraBars.PressedStyles.Fast;
            this.bbiJgmyzc.ItemSize = DevExpress.XtraBars.BarItemSize.Medium;
            this.bbiJgmyzc.Name = "bbiJgmyzc";
            this.bbiJgmyzc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiJgmyzc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiJgmyzc_ItemClick);
            // 
            // bbiEmsCk
            // 
            this.bbiEmsCk.Caption = "EMS出口";
            this.bbiEmsCk.Id = 4;
            this.bbiEmsCk.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiEmsCk.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiEmsCk.ItemImageLocation = DevExpress.XtraBars.BarItemImageLocation.Bottom;
            this.bbiEmsCk.ItemSize = DevExpress.XtraBars.BarItemSize.Medium;
            this.bbiEmsCk.Name = "bbiEmsCk";
            this.bbiEmsCk.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiEmsCk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmsCk_ItemClick);
            // 
            // bbiEmsJk
            // 
            this.bbiEmsJk.Caption = "EMS进口";
            this.bbiEmsJk.Id = 5;
            this.bbiEmsJk.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiEmsJk.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiEmsJk.ItemImageLocation = DevExpress.XtraBars.BarItemImageLocation.Bottom;
            this.bbiEmsJk.ItemSize = DevExpress.XtraBars.BarItemSize.Medium;
            this.bbiEmsJk.Name = "bbiEmsJk";
            this.bbiEmsJk.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiEmsJk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmsJk_ItemClick);
            // 
            // bbiEml
            // 
            this.bbiEml.Caption = "金关出口";
            this.bbiEml.Id = 7;
            this.bbiEml.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiEml.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiEml.ItemPressedStyle = DevExpress.XtraBars.PressedStyles.Fast;
            this.bbiEml.ItemSize = DevExpress.XtraBars.BarItemSize.Medium;
            this.bbiEml.Name = "bbiEml";
            this.bbiEml.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiEml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEml_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "企业档案";
            this.barStaticItem1.Id = 8;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem1_ItemClick);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "软件版本：";
            this.barStaticItem2.Id = 9;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem2_ItemClick);
            // 
            // bbiCpName
            // 
            this.bbiCpName.Caption = "当前登录的企业名称XXX";
            this.bbiCpName.Id = 166;
            this.bbiCpName.Name = "bbiCpName";
            this.bbiCpName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bbiUpdatePortPwd
            // 
            this.bbiUpdatePortPwd.Caption = "修改密码";
            this.bbiUpdatePortPwd.Id = 11;
            this.bbiUpdatePortPwd.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiUpdatePortPwd.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiUpdatePortPwd.ItemSize = DevExpress.XtraBars.BarItemSize.Medium;
            this.bbiUpdatePortPwd.Name = "bbiUpdatePortPwd";
            this.bbiUpdatePortPwd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiUpdatePortPwd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpdatePortPwd_ItemClick);
            // 
            // bbiUpdatePSqlServerConn
            // 
            this.bbiUpdatePSqlServerConn.Caption = "数据库连接";
            this.bbiUpdatePSqlServerConn.Id = 13;
            this.bbiUpdatePSqlServerConn.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiUpdatePSqlServerConn.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiUpdatePSqlServerConn.ItemSize = DevExpress.XtraBars.BarItemSize.Medium;
            this.bbiUpdatePSqlServerConn.Name = "bbiUpdatePSqlServerConn";
            this.bbiUpdatePSqlServerConn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiUpdatePSqlServerConn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpdatePSqlServerConn_ItemClick);
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Caption = "皮肤设置";
            this.rgbiSkins.Id = 10;
            this.rgbiSkins.Name = "rgbiSkins";
            this.rgbiSkins.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Appearance.PageHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ribbonPage1.Appearance.PageHeader.Options.UseFont = true;
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "基础数据";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barStaticItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "基础数据";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "系统设置";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.rgbiSkins);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiUpdatePortPwd, true);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiUpdatePSqlServerConn);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "参数设置";
            // 
            // rpgJgmyzc
            // 
            this.rpgJgmyzc.Appearance.PageHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            this.rpgJgmyzc.Appearance.PageHeader.Options.UseFont = true;
            this.rpgJgmyzc.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbpgJgmyzc});
            this.rpgJgmyzc.Name = "rpgJgmyzc";
            this.rpgJgmyzc.Text = "进境查验";
            // 
            // rbpgJgmyzc
            // 
            this.rbpgJgmyzc.ItemLinks.Add(this.bbiJgmyzc);
            this.rbpgJgmyzc.ShowCaptionButton = false;
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "出口";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiEml);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiEmsCk);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiEmsJk);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiBshzck);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiBshzjk);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            // 
            // bbiBshzck
            // 
            this.bbiBshzck.Caption = "保税货转出口";
            this.bbiBshzck.Id = 14;
            this.bbiBshzck.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiBshzck.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiBshzck.ItemPressedStyle = DevExpress.XtraBars.PressedStyles.Fast;
            this.bbiBshzck.ItemSize = DevExpress.XtraBars.BarItemSize.Medium;
            this.bbiBshzck.Name = "bbiBshzck";
            this.bbiBshzck.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiBshzck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBshzck_ItemClick);
            // 
            // bbiBshzjk
            // 
            this.bbiBshzjk.Caption = "保税货转进口";
            this.bbiBshzjk.Id = 15;
            this.bbiBshzjk.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiBshzjk.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiBshzjk.ItemPressedStyle = DevExpress.XtraBars.PressedStyles.Fast;
            this.bbiBshzjk.ItemSize = DevExpress.XtraBars.BarItemSize.Medium;
            this.bbiBshzjk.Name = "bbiBshzjk";
            this.bbiBshzjk.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiBshzjk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBshzjk_ItemClick);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 464);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1190, 0);
            // 
            // frmMain
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1190, 464);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Font = new System.Drawing.Font("Tahoma", 14F);
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "frmMain";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
