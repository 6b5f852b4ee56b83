using MainProduct.FormCommon;
namespace BgdDown
{
    partial class frmMakeInvoiceByZj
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiCustomerList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHuilv = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbiExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.beiLueCustomer = new DevExpress.XtraBars.BarEditItem();
            this.lueCustomer = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.beiTxtInvoiceLimit = new DevExpress.XtraBars.BarEditItem();
            this.txtInvoiceLimit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcCkfp = new DevExpress.XtraGrid.GridControl();
            this.gvCkfp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_A = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_C = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_E = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_H = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_J = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_K = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_L = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_M = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_N = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_O = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_P = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Q = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_R = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_T = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_U = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_V = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_W = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_X = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Y = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Z = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcBgd = new MainProduct.FormCommon.TPGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvBgd = new MainProduct.FormCommon.TPGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCkfp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCkfp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBgd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBgd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem4,
            this.beiLueCustomer,
            this.bbiCustomerList,
            this.bbiHuilv,
            this.bbiExportExcel,
            this.beiTxtInvoiceLimit});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 16;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCustomer,
            this.txtInvoiceLimit});
            // 
            // bar1
            // 
            this.bar1.BarName = "主菜单";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCustomerList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiHuilv, true)});
            this.bar1.Text = "主菜单";
            // 
            // bbiCustomerList
            // 
            this.bbiCustomerList.Caption = "客户端";
            this.bbiCustomerList.Id = 2;
            this.bbiCustomerList.ImageOptions.Image = global::BgdDown.Properties.Resources.font;
            this.bbiCustomerList.Name = "bbiCustomerList";
            this.bbiCustomerList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiCustomerList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCustomerList_ItemClick);
            // 
            // bbiHuilv
            // 
            this.bbiHuilv.Caption = "汇率";
            this.bbiHuilv.Id = 13;
            this.bbiHuilv.ImageOptions.Image = global::BgdDown.Properties.Resources.font;
            this.bbiHuilv.Name = "bbiHuilv";
            this.bbiHuilv.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiHuilv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHuilv_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.beiLueCustomer, ((DevExpress.XtraBars.BarItemPaintStyle)(((DevExpress.XtraBars.BarItemPaintStyle.Caption | DevExpress.XtraBars.BarItemPaintStyle.Standard) 
            | DevExpress.XtraBars.BarItemPaintStyle.WithGlyph)))),
            new DevExpress.XtraBars.LinkPersistInfo(this.beiTxtInvoiceLimit, true)});
            this.bar3.Text = "Tools";
            // 
            // bbiExportExcel
            // 
            this.bbiExportExcel.Caption = "导出excel";
            this.bbiExportExcel.Id = 12;
            this.bbiExportExcel.ImageOptions.Image = global::BgdDown.Properties.Resources.excel;
            this.bbiExportExcel.Name = "bbiExportExcel";
            this.bbiExportExcel.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.bbiExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportExcel_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1104, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 589);
            this.barDockControlBottom.Size = new System.Drawing.Size(1104, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 531);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1104, 58);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 531);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "刷新";
            this.barButtonItem4.Id = 8;
            this.barButtonItem4.ImageOptions.Image = global::BgdDown.Properties.Resources.sum;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // beiLueCustomer
            // 
            this.beiLueCustomer.Caption = "客户";
            this.beiLueCustomer.Edit = this.lueCustomer;
            this.beiLueCustomer.EditWidth = 150;
            this.beiLueCustomer.Id = 3;
            this.beiLueCustomer.Name = "beiLueCustomer";
            // 
            // lueCustomer
            // 
            this.lueCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lueCustomer.Appearance.Options.UseFont = true;
            this.lueCustomer.AutoHeight = false;
            this.lueCustomer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustomer.KeyMember = "CustomerCode";
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.NullText = "";
            this.lueCustomer.ValueMember = "CustomerCode";
            // 
            // beiTxtInvoiceLimit
            // 
            this.beiTxtInvoiceLimit.Caption = "价格:";
            this.beiTxtInvoiceLimit.Edit = this.txtInvoiceLimit;
            this.beiTxtInvoiceLimit.EditWidth = 150;
            this.beiTxtInvoiceLimit.Id = 16;
            this.beiTxtInvoiceLimit.Name = "beiTxtInvoiceLimit";
            // 
            // txtInvoiceLimit
            // 
            this.txtInvoiceLimit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtInvoiceLimit.Appearance.Options.UseFont = true;
            this.txtInvoiceLimit.AutoHeight = false;
            this.txtInvoiceLimit.Name = "txtInvoiceLimit";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 58);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1104, 281);
            this.groupControl2.Text = "未生成发票报关单科目列表";
            // 
            // gcCkfp
            // 
            this.gcCkfp.Location = new System.Drawing.Point(0, 0);
            this.gcCkfp.MainView = this.gvCkfp;
            this.gcCkfp.MenuManager = this.barManager1;
            this.gcCkfp.Name = "gcCkfp";
            this.gcCkfp.Size = new System.Drawing.Size(527, 276);
            this.gcCkfp.TabIndex = 3;
            this.gcCkfp.Visible = true;
            this.gcCkfp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCkfp});
            // 
            // gvCkfp
            // 
            this.gvCkfp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_A,
            this.gridColumn_B,
            this.gridColumn_C,
            this.gridColumn_D,
            this.gridColumn_E,
            this.gridColumn_F,
            this.gridColumn_G,
            this.gridColumn_H,
            this.gridColumn_I,
            this.gridColumn_J,
            this.gridColumn_K,
            this.gridColumn_L,
            this.gridColumn_M,
            this.gridColumn_N,
            this.gridColumn_O,
            this.gridColumn_P,
            this.gridColumn_Q,
            this.gridColumn_R,
            this.gridColumn_S,
            this.gridColumn_T,
            this.gridColumn_U,
            this.gridColumn_V,
            this.gridColumn_W,
            this.gridColumn_X,
            this.gridColumn_Y,
            this.gridColumn_Z,
            this.gridColumn_AA,
            this.gridColumn_AB,
            this.gridColumn_AC,
            this.gridColumn_AD,
            this.gridColumn_AE,
            this.gridColumn_AF,
            this.gridColumn_AG,
            this.gridColumn_AH,
            this.gridColumn_AI,
            this.gridColumn_AJ,
            this.gridColumn_AK,
            this.gridColumn_AL,
            this.gridColumn_AM,
            this.gridColumn_AN,
            this.gridColumn_AO,
            this.gridColumn_AP,
            this.gridColumn_AQ,
            this.gridColumn_AR,
            this.gridColumn_AS,
            this.gridColumn_AT,
            this.gridColumn_AU,
            this.gridColumn_AV,
            this.gridColumn_AW,
            this.gridColumn_AX,
            this.gridColumn_AY,
            this.gridColumn_AZ,
            this.gridColumn_BA,
            this.gridColumn_BB,
            this.gridColumn_BC,
            this.gridColumn_BD,
            this.gridColumn_BE,
            this.gridColumn_BF,
            this.gridColumn_BG});
            this.gvCkfp.GridControl = this.gcCkfp;
            this.gvCkfp.Name = "gvCkfp";
            this.gvCkfp.OptionsView.ColumnAutoWidth = false;
            this.gvCkfp.OptionsView.ShowAutoFilterRow = true;
            this.gvCkfp.OptionsView.ShowFooter = true;
            this.gvCkfp.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_A
            // 
            this.gridColumn_A.Caption = "海关编号";
            this.gridColumn_A.FieldName = "CusDecl_No";
            this.gridColumn_A.Name = "gridColumn_A";
            this.gridColumn_A.Visible = true;
            this.gridColumn_A.VisibleIndex = 0;
            // 
            // gridColumn_B
            // 
            this.gridColumn_B.Caption = "发票号";
            this.gridColumn_B.FieldName = "InvoiceNo";
            this.gridColumn_B.Name = "gridColumn_B";
            this.gridColumn_B.Visible = true;
            this.gridColumn_B.VisibleIndex = 1;
            this.gridColumn_B.Width = 60;
            // 
            // gridColumn_C
            // 
            this.gridColumn_C.Caption = "客户编码";
            this.gridColumn_C.FieldName = "CustomerCode";
            this.gridColumn_C.Name = "gridColumn_C";
            this.gridColumn_C.Visible = true;
            this.gridColumn_C.VisibleIndex = 2;
            this.gridColumn_C.Width = 60;
            // 
            // gridColumn_D
            // 
            this.gridColumn_D.Caption = "客户名称";
            this.gridColumn_D.FieldName = "CustomerName";
            this.gridColumn_D.Name = "gridColumn_D";
            this.gridColumn_D.Visible = true;
            this.gridColumn_D.VisibleIndex = 3;
            // 
            // gridColumn_E
            // 
            this.gridColumn_E.Caption = "报关单类型";
            this.gridColumn_E.FieldName = "DecType";
            this.gridColumn_E.Name = "gridColumn_E";
            this.gridColumn_E.Visible = true;
            this.gridColumn_E.VisibleIndex = 4;
            // 
            // gridColumn_F
            // 
            this.gridColumn_F.Caption = "收发货单位代码";
            this.gridColumn_F.FieldName = "SeTradeCode";
            this.gridColumn_F.Name = "gridColumn_F";
            this.gridColumn_F.Visible = true;
            this.gridColumn_F.VisibleIndex = 5;
            // 
            // gridColumn_G
            // 
            this.gridColumn_G.Caption = "收发货单位名称";
            this.gridColumn_G.FieldName = "SeTradeCName";
            this.gridColumn_G.Name = "gridColumn_G";
            this.gridColumn_G.Visible = true;
            this.gridColumn_G.VisibleIndex = 6;
            // 
            // gridColumn_H
            // 
            this.gridColumn_H.Caption = "申报单位代码";
            this.gridColumn_H.FieldName = "AgentCode";
            this.gridColumn_H.Name = "gridColumn_H";
            this.gridColumn_H.Visible = true;
            this.gridColumn_H.VisibleIndex = 7;
            // 
            // gridColumn_I
            // 
            this.gridColumn_I.Caption = "申报单位名称";
            this.gridColumn_I.FieldName = "AgentCName";
            this.gridColumn_I.Name = "gridColumn_I";
            this.gridColumn_I.Visible = true;
            this.gridColumn_I.VisibleIndex = 8;
            // 
            // gridColumn_J
            // 
            this.gridColumn_J.Caption = "境外收发货人代码";
            this.gridColumn_J.FieldName = "OverseasConsignorCode";
            this.gridColumn_J.Name = "gridColumn_J";
            this.gridColumn_J.Visible = true;
            this.gridColumn_J.VisibleIndex = 9;
            // 
            // gridColumn_K
            // 
            this.gridColumn_K.Caption = "境外收发货人名称";
            this.gridColumn_K.FieldName = "OverseasConsignorCName";
            this.gridColumn_K.Name = "gridColumn_K";
            this.gridColumn_K.Visible = true;
            this.gridColumn_K.VisibleIndex = 10;
            // 
            // gridColumn_L
            // 
            this.gridColumn_L.Caption = "批准文号";
            this.gridColumn_L.FieldName = "TranRelaNo";
            this.gridColumn_L.Name = "gridColumn_L";
            this.gridColumn_L.Visible = true;
            this.gridColumn_L.VisibleIndex = 11;
            // 
            // gridColumn_M
            // 
            this.gridColumn_M.Caption = "监管方式代码";
            this.gridColumn_M.FieldName = "TradeModeCode";
            this.gridColumn_M.Name = "gridColumn_M";
            this.gridColumn_M.Visible = true;
            this.gridColumn_M.VisibleIndex = 12;
            // 
            // gridColumn_N
            // 
            this.gridColumn_N.Caption = "监管方式名称";
            this.gridColumn_N.FieldName = "TradeModeCName";
            this.gridColumn_N.Name = "gridColumn_N";
            this.gridColumn_N.Visible = true;
            this.gridColumn_N.VisibleIndex = 13;
            // 
            // gridColumn_O
            // 
            this.gridColumn_O.Caption = "备案号";
            this.gridColumn_O.FieldName = "RecordNo";
            this.gridColumn_O.Name = "gridColumn_O";
            this.gridColumn_O.Visible = true;
            this.gridColumn_O.VisibleIndex = 14;
            // 
            // gridColumn_P
            // 
            this.gridColumn_P.Caption = "申请类型";
            this.gridColumn_P.FieldName = "DistFlag";
            this.gridColumn_P.Name = "gridColumn_P";
            this.gridColumn_P.Visible = true;
            this.gridColumn_P.VisibleIndex = 15;
            // 
            // gridColumn_Q
            // 
            this.gridColumn_Q.Caption = "项号";
            this.gridColumn_Q.FieldName = "GNo";
            this.gridColumn_Q.Name = "gridColumn_Q";
            this.gridColumn_Q.Visible = true;
            this.gridColumn_Q.VisibleIndex = 16;
            // 
            // gridColumn_R
            // 
            this.gridColumn_R.Caption = "商品编号";
            this.gridColumn_R.FieldName = "GoodsNo";
            this.gridColumn_R.Name = "gridColumn_R";
            this.gridColumn_R.Visible = true;
            this.gridColumn_R.VisibleIndex = 17;
            // 
            // gridColumn_S
            // 
            this.gridColumn_S.Caption = "商品名称";
            this.gridColumn_S.FieldName = "Goods_Nm";
            this.gridColumn_S.Name = "gridColumn_S";
            this.gridColumn_S.Visible = true;
            this.gridColumn_S.VisibleIndex = 18;
            // 
            // gridColumn_T
            // 
            this.gridColumn_T.Caption = "原产地代码";
            this.gridColumn_T.FieldName = "OriginCountry";
            this.gridColumn_T.Name = "gridColumn_T";
            this.gridColumn_T.Visible = true;
            this.gridColumn_T.VisibleIndex = 19;
            // 
            // gridColumn_U
            // 
            this.gridColumn_U.Caption = "原产地名称";
            this.gridColumn_U.FieldName = "OriginCountryCName";
            this.gridColumn_U.Name = "gridColumn_U";
            this.gridColumn_U.Visible = true;
            this.gridColumn_U.VisibleIndex = 20;
            // 
            // gridColumn_V
            // 
            this.gridColumn_V.Caption = "币制";
            this.gridColumn_V.FieldName = "Currency";
            this.gridColumn_V.Name = "gridColumn_V";
            this.gridColumn_V.Visible = true;
            this.gridColumn_V.VisibleIndex = 21;
            // 
            // gridColumn_W
            // 
            this.gridColumn_W.Caption = "申报数量";
            this.gridColumn_W.FieldName = "Qty1";
            this.gridColumn_W.Name = "gridColumn_W";
            this.gridColumn_W.Visible = true;
            this.gridColumn_W.VisibleIndex = 22;
            // 
            // gridColumn_X
            // 
            this.gridColumn_X.Caption = "申报单位代码";
            this.gridColumn_X.FieldName = "Unit1";
            this.gridColumn_X.Name = "gridColumn_X";
            this.gridColumn_X.Visible = true;
            this.gridColumn_X.VisibleIndex = 23;
            // 
            // gridColumn_Y
            // 
            this.gridColumn_Y.Caption = "申报单位名称";
            this.gridColumn_Y.FieldName = "Unit1CName";
            this.gridColumn_Y.Name = "gridColumn_Y";
            this.gridColumn_Y.Visible = true;
            this.gridColumn_Y.VisibleIndex = 24;
            // 
            // gridColumn_Z
            // 
            this.gridColumn_Z.Caption = "数量2";
            this.gridColumn_Z.FieldName = "Qty2";
            this.gridColumn_Z.Name = "gridColumn_Z";
            this.gridColumn_Z.Visible = true;
            this.gridColumn_Z.VisibleIndex = 25;
            // 
            // gridColumn_AA
            // 
            this.gridColumn_AA.Caption = "成交单位代码";
            this.gridColumn_AA.FieldName = "Unit2";
            this.gridColumn_AA.Name = "gridColumn_AA";
            this.gridColumn_AA.Visible = true;
            this.gridColumn_AA.VisibleIndex = 26;
            // 
            // gridColumn_AB
            // 
            this.gridColumn_AB.Caption = "成交单位名称";
            this.gridColumn_AB.FieldName = "Unit2CName";
            this.gridColumn_AB.Name = "gridColumn_AB";
            this.gridColumn_AB.Visible = true;
            this.gridColumn_AB.VisibleIndex = 27;
            // 
            // gridColumn_AC
            // 
            this.gridColumn_AC.Caption = "货值金额";
            this.gridColumn_AC.FieldName = "GoodsValue";
            this.gridColumn_AC.Name = "gridColumn_AC";
            this.gridColumn_AC.Visible = true;
            this.gridColumn_AC.VisibleIndex = 28;
            // 
            // gridColumn_AD
            // 
            this.gridColumn_AD.Caption = "报关单重量";
            this.gridColumn_AD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_AD.DisplayFormat.FormatString = "n2";
            this.gridColumn_AD.FieldName = "GrossWt";
            this.gridColumn_AD.Name = "gridColumn_AD";
            this.gridColumn_AD.Visible = true;
            this.gridColumn_AD.VisibleIndex = 29;
            // 
            // gridColumn_AE
            // 
            this.gridColumn_AE.Caption = "报关单净重量";
            this.gridColumn_AE.FieldName = "NetWt";
            this.gridColumn_AE.Name = "gridColumn_AE";
            this.gridColumn_AE.Visible = true;
            this.gridColumn_AE.VisibleIndex = 30;
            // 
            // gridColumn_AF
            // 
            this.gridColumn_AF.Caption = "特许权使用费";
            this.gridColumn_AF.FieldName = "RoyaltyAmount";
            this.gridColumn_AF.Name = "gridColumn_AF";
            this.gridColumn_AF.Visible = true;
            this.gridColumn_AF.VisibleIndex = 31;
            // 
            // gridColumn_AG
            // 
            this.gridColumn_AG.Caption = "状态";
            this.gridColumn_AG.FieldName = "Status";
            this.gridColumn_AG.Name = "gridColumn_AG";
            this.gridColumn_AG.Visible = true;
            this.gridColumn_AG.VisibleIndex = 32;
            // 
            // gridColumn_AH
            // 
            this.gridColumn_AH.Caption = "创建时间";
            this.gridColumn_AH.FieldName = "CreateTime";
            this.gridColumn_AH.Name = "gridColumn_AH";
            this.gridColumn_AH.Visible = true;
            this.gridColumn_AH.VisibleIndex = 33;
            // 
            // gridColumn_AI
            // 
            this.gridColumn_AI.Caption = "创建人";
            this.gridColumn_AI.FieldName = "CreateUser";
            this.gridColumn_AI.Name = "gridColumn_AI";
            this.gridColumn_AI.Visible = true;
            this.gridColumn_AI.VisibleIndex = 34;
            // 
            // gridColumn_AJ
            // 
            this.gridColumn_AJ.Caption = "修改时间";
            this.gridColumn_AJ.FieldName = "UpdateTime";
            this.gridColumn_AJ.Name = "gridColumn_AJ";
            this.gridColumn_AJ.Visible = true;
            this.gridColumn_AJ.VisibleIndex = 35;
            // 
            // gridColumn_AK
            // 
            this.gridColumn_AK.Caption = "修改人";
            this.gridColumn_AK.FieldName = "UpdateUser";
            this.gridColumn_AK.Name = "gridColumn_AK";
            this.gridColumn_AK.Visible = true;
            this.gridColumn_AK.VisibleIndex = 36;
            // 
            // gridColumn_AL
            // 
            this.gridColumn_AL.Caption = "审核时间";
            this.gridColumn_AL.FieldName = "AuditTime";
            this.gridColumn_AL.Name = "gridColumn_AL";
            this.gridColumn_AL.Visible = true;
            this.gridColumn_AL.VisibleIndex = 37;
            // 
            // gridColumn_AM
            // 
            this.gridColumn_AM.Caption = "审核人";
            this.gridColumn_AM.FieldName = "AuditorCode";
            this.gridColumn_AM.Name = "gridColumn_AM";
            this.gridColumn_AM.Visible = true;
            this.gridColumn_AM.VisibleIndex = 38;
            // 
            // gridColumn_AN
            // 
            this.gridColumn_AN.Caption = "报关单附加号";
            this.gridColumn_AN.FieldName = "AddNo";
            this.gridColumn_AN.Name = "gridColumn_AN";
            this.gridColumn_AN.Visible = true;
            this.gridColumn_AN.VisibleIndex = 39;
            // 
            // gridColumn_AO
            // 
            this.gridColumn_AO.Caption = "发票总价";
            this.gridColumn_AO.FieldName = "Invoice";
            this.gridColumn_AO.Name = "gridColumn_AO";
            this.gridColumn_AO.Visible = true;
            this.gridColumn_AO.VisibleIndex = 40;
            // 
            // gridColumn_AP
            // 
            this.gridColumn_AP.Caption = "运费金额";
            this.gridColumn_AP.FieldName = "TransFare";
            this.gridColumn_AP.Name = "gridColumn_AP";
            this.gridColumn_AP.Visible = true;
            this.gridColumn_AP.VisibleIndex = 41;
            // 
            // gridColumn_AQ
            // 
            this.gridColumn_AQ.Caption = "运费币制";
            this.gridColumn_AQ.FieldName = "CurrFreTerm";
            this.gridColumn_AQ.Name = "gridColumn_AQ";
            this.gridColumn_AQ.Visible = true;
            this.gridColumn_AQ.VisibleIndex = 42;
            // 
            // gridColumn_AR
            // 
            this.gridColumn_AR.Caption = "保险金额";
            this.gridColumn_AR.FieldName = "InsurFee";
            this.gridColumn_AR.Name = "gridColumn_AR";
            this.gridColumn_AR.Visible = true;
            this.gridColumn_AR.VisibleIndex = 43;
            // 
            // gridColumn_AS
            // 
            this.gridColumn_AS.Caption = "保险币制";
            this.gridColumn_AS.FieldName = "CurrInsurTerm";
            this.gridColumn_AS.Name = "gridColumn_AS";
            this.gridColumn_AS.Visible = true;
            this.gridColumn_AS.VisibleIndex = 44;
            // 
            // gridColumn_AT
            // 
            this.gridColumn_AT.Caption = "杂费金额";
            this.gridColumn_AT.FieldName = "OverCharge";
            this.gridColumn_AT.Name = "gridColumn_AT";
            this.gridColumn_AT.Visible = true;
            this.gridColumn_AT.VisibleIndex = 45;
            // 
            // gridColumn_AU
            // 
            this.gridColumn_AU.Caption = "杂费币制";
            this.gridColumn_AU.FieldName = "CurrOvChTerm";
            this.gridColumn_AU.Name = "gridColumn_AU";
            this.gridColumn_AU.Visible = true;
            this.gridColumn_AU.VisibleIndex = 46;
            // 
            // gridColumn_AV
            // 
            this.gridColumn_AV.Caption = "毛重";
            this.gridColumn_AV.FieldName = "GrossWt1";
            this.gridColumn_AV.Name = "gridColumn_AV";
            this.gridColumn_AV.Visible = true;
            this.gridColumn_AV.VisibleIndex = 47;
            // 
            // gridColumn_AW
            // 
            this.gridColumn_AW.Caption = "净重";
            this.gridColumn_AW.FieldName = "NetWt1";
            this.gridColumn_AW.Name = "gridColumn_AW";
            this.gridColumn_AW.Visible = true;
            this.gridColumn_AW.VisibleIndex = 48;
            // 
            // gridColumn_AX
            // 
            this.gridColumn_AX.Caption = "件数";
            this.gridColumn_AX.FieldName = "PackNo";
            this.gridColumn_AX.Name = "gridColumn_AX";
            this.gridColumn_AX.Visible = true;
            this.gridColumn_AX.VisibleIndex = 49;
            // 
            // gridColumn_AY
            // 
            this.gridColumn_AY.Caption = "金税发票号码";
            this.gridColumn_AY.FieldName = "FapiaoNo";
            this.gridColumn_AY.Name = "gridColumn_AY";
            this.gridColumn_AY.Visible = true;
            this.gridColumn_AY.VisibleIndex = 50;
            // 
            // gridColumn_AZ
            // 
            this.gridColumn_AZ.Caption = "基金金额";
            this.gridColumn_AZ.FieldName = "FundAmt";
            this.gridColumn_AZ.Name = "gridColumn_AZ";
            this.gridColumn_AZ.Visible = true;
            this.gridColumn_AZ.VisibleIndex = 51;
            // 
            // gridColumn_BA
            // 
            this.gridColumn_BA.Caption = "汇率";
            this.gridColumn_BA.FieldName = "ExchangeRate";
            this.gridColumn_BA.Name = "gridColumn_BA";
            this.gridColumn_BA.Visible = true;
            this.gridColumn_BA.VisibleIndex = 52;
            // 
            // gridColumn_BB
            // 
            this.gridColumn_BB.Caption = "汇总方式";
            this.gridColumn_BB.FieldName = "DTessFlag";
            this.gridColumn_BB.Name = "gridColumn_BB";
            this.gridColumn_BB.Visible = true;
            this.gridColumn_BB.VisibleIndex = 53;
            // 
            // gridColumn_BC
            // 
            this.gridColumn_BC.Caption = "FOB(USD)";
            this.gridColumn_BC.FieldName = "FOB";
            this.gridColumn_BC.Name = "gridColumn_BC";
            this.gridColumn_BC.Visible = true;
            this.gridColumn_BC.VisibleIndex = 54;
            // 
            // gridColumn_BD
            // 
            this.gridColumn_BD.Caption = "NOTE";
            this.gridColumn_BD.FieldName = "Note";
            this.gridColumn_BD.Name = "gridColumn_BD";
            this.gridColumn_BD.Visible = true;
            this.gridColumn_BD.VisibleIndex = 55;
            // 
            // gridColumn_BE
            // 
            this.gridColumn_BE.Caption = "点击查看";
            this.gridColumn_BE.Name = "gridColumn_BE";
            this.gridColumn_BE.Visible = true;
            this.gridColumn_BE.VisibleIndex = 56;
            // 
            // gridColumn_BF
            // 
            this.gridColumn_BF.Caption = "点击编辑";
            this.gridColumn_BF.Name = "gridColumn_BF";
            this.gridColumn_BF.Visible = true;
            this.gridColumn_BF.VisibleIndex = 57;
            // 
            // gridColumn_BG
            // 
            this.gridColumn_BG.Caption = "点击删除";
            this.gridColumn_BG.Name = "gridColumn_BG";
            this.gridColumn_BG.Visible = true;
            this.gridColumn_BG.VisibleIndex = 58;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemTextEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n2";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "n2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gcBgd
            // 
            this.gcBgd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBgd.Location = new System.Drawing.Point(51, 22);
            this.gcBgd.MainView = this.gvBgd;
            this.gcBgd.MenuManager = this.barManager1;
            this.gcBgd.Name = "gcBgd";
            this.gcBgd.Size = new System.Drawing.Size(527, 276);
            this.gcBgd.TabIndex = 0;
            this.gcBgd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBgd,
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(178)))), ((int)(((byte)(209)))));
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(178)))), ((int)(((byte)(209)))));
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(197)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(197)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(226)))), ((int)(((byte)(239)))));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(71)))), ((int)(((byte)(130)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(204)))), ((int)(((byte)(232)))));
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(204)))), ((int)(((byte)(232)))));
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            gridFormatRule1.Column = this.gridColumn1;
            gridFormatRule1.ColumnApplyTo = this.gridColumn1;
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.Orange;
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Value1 = "0";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvBgd.FormatRules.Add(gridFormatRule1);
            this.gvBgd.OptionsCustomization.AllowFilter = false;
            this.gvBgd.OptionsView.ShowGroupPanel = false;
            // 
            // gvBgd
            // 
            this.gvBgd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn97,
            this.gridColumn111,
            this.gridColumn3,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn98,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn99,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn110,
            this.gridColumn109,
            this.gridColumn100,
            this.gridColumn69,
            this.gridColumn101,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn102,
            this.gridColumn72,
            this.gridColumn103,
            this.gridColumn73,
            this.gridColumn104,
            this.gridColumn74,
            this.gridColumn105,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83,
            this.gridColumn84,
            this.gridColumn85,
            this.gridColumn86,
            this.gridColumn106,
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn89,
            this.gridColumn90,
            this.gridColumn91,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn95,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn114,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn94,
            this.gridColumn107,
            this.gridColumn108});
            this.gvBgd.GridControl = this.gcBgd;
            this.gvBgd.Name = "gvBgd";
            this.gvBgd.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gvBgd.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvBgd.OptionsBehavior.AutoPopulateColumns = false;
            this.gvBgd.OptionsBehavior.Editable = false;
            this.gvBgd.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvBgd.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gvBgd.OptionsCustomization.AllowColumnMoving = false;
            this.gvBgd.OptionsCustomization.AllowSort = false;
            this.gvBgd.OptionsDetail.AllowZoomDetail = false;
            this.gvBgd.OptionsDetail.EnableMasterViewMode = false;
            this.gvBgd.OptionsDetail.ShowDetailTabs = false;
            this.gvBgd.OptionsDetail.SmartDetailExpand = false;
            this.gvBgd.OptionsFilter.AllowFilterEditor = false;
            this.gvBgd.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gvBgd.OptionsPrint.AutoWidth = false;
            this.gvBgd.OptionsPrint.ExpandAllDetails = true;
            this.gvBgd.OptionsPrint.PrintDetails = true;
            this.gvBgd.OptionsPrint.UsePrintStyles = true;
            this.gvBgd.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvBgd.OptionsSelection.MultiSelect = true;
            this.gvBgd.OptionsView.ColumnAutoWidth = false;
            this.gvBgd.OptionsView.EnableAppearanceOddRow = true;
            this.gvBgd.OptionsView.ShowAutoFilterRow = true;
            this.gvBgd.OptionsView.ShowFooter = true;
            this.gvBgd.OptionsView.ShowGroupPanel = true;
            this.gvBgd.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvBgd_RowCellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "是否已生成发票";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.DisplayFormat.FormatString = "n4";
            this.gridColumn1.FieldName = "HLPrice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "手册编号";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.DisplayFormat.FormatString = "n2";
            this.gridColumn2.FieldName = "BillNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "客户编码";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.DisplayFormat.FormatString = "n2";
            this.gridColumn4.FieldName = "CustomerCode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "客户名称";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.FieldName = "CustomerName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn5.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn97
            // 
            this.gridColumn97.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn97.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn97.Caption = "内销客户编码";
            this.gridColumn97.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn97.DisplayFormat.FormatString = "n2";
            this.gridColumn97.FieldName = "NSCustomerCode";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.AllowEdit = false;
            this.gridColumn97.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn97.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridColumn111
            // 
            this.gridColumn111.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn111.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn111.Caption = "内销客户名称";
            this.gridColumn111.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn111.DisplayFormat.FormatString = "n2";
            this.gridColumn111.FieldName = "NSCustomerName";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.OptionsColumn.AllowEdit = false;
            this.gridColumn111.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn111.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "合同协议号";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.DisplayFormat.FormatString = "n2";
            this.gridColumn3.FieldName = "ContractNo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn3.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.Caption = "手册类型";
            this.gridColumn53.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn53.DisplayFormat.FormatString = "n2";
            this.gridColumn53.FieldName = "CopBillType";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn53.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 5;
            // 
            // gridColumn54
            // 
            this.gridColumn54.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.Caption = "手册状态";
            this.gridColumn54.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn54.DisplayFormat.FormatString = "n2";
            this.gridColumn54.FieldName = "CopBillState";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn54.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 6;
            // 
            // gridColumn55
            // 
            this.gridColumn55.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn55.Caption = "手册备案时间";
            this.gridColumn55.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn55.DisplayFormat.FormatString = "d";
            this.gridColumn55.FieldName = "CopPutRecordDate";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 7;
            // 
            // gridColumn56
            // 
            this.gridColumn56.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.Caption = "手册超耗比例";
            this.gridColumn56.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn56.DisplayFormat.FormatString = "n2";
            this.gridColumn56.FieldName = "CopOverConsumptionMaxRate";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn56.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 8;
            // 
            // gridColumn57
            // 
            this.gridColumn57.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn57.Caption = "手册管理范围";
            this.gridColumn57.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn57.DisplayFormat.FormatString = "n2";
            this.gridColumn57.FieldName = "CopManulCtrlRangeCode";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn57.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 9;
            // 
            // gridColumn58
            // 
            this.gridColumn58.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn58.Caption = "报关单号";
            this.gridColumn58.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn58.DisplayFormat.FormatString = "n2";
            this.gridColumn58.FieldName = "CusDeclNo";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn58.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 10;
            // 
            // gridColumn59
            // 
            this.gridColumn59.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn59.Caption = "手册项号";
            this.gridColumn59.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn59.DisplayFormat.FormatString = "n2";
            this.gridColumn59.FieldName = "CopGNo";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn59.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 11;
            // 
            // gridColumn98
            // 
            this.gridColumn98.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn98.AppearanceCell.Options.UseFont = true;
            this.gridColumn98.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn98.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn98.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn98.AppearanceHeader.Options.UseFont = true;
            this.gridColumn98.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn98.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn98.Caption = "归并前物料编号";
            this.gridColumn98.FieldName = "CopItem";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowEdit = false;
            this.gridColumn98.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 12;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "归并前物料名称";
            this.gridColumn60.FieldName = "CopItemName";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 13;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "归并后物料编号";
            this.gridColumn61.FieldName = "IClassfyCode";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            this.gridColumn61.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 14;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "归并后物料名称";
            this.gridColumn62.FieldName = "IClassfyName";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 15;
            // 
            // gridColumn99
            // 
            this.gridColumn99.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn99.AppearanceCell.Options.UseFont = true;
            this.gridColumn99.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn99.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn99.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn99.AppearanceHeader.Options.UseFont = true;
            this.gridColumn99.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn99.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn99.Caption = "商品编码";
            this.gridColumn99.FieldName = "NSGoodsNo";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowEdit = false;
            this.gridColumn99.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 16;
            this.gridColumn99.Width = 100;
            // 
            // gridColumn63
            // 
            this.gridColumn63.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn63.Caption = "商品名称";
            this.gridColumn63.FieldName = "NSGoodsName";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 17;
            // 
            // gridColumn64
            // 
            this.gridColumn64.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn64.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn64.Caption = "商品规格型号";
            this.gridColumn64.FieldName = "NSGoodsSpec";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            this.gridColumn64.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 18;
            // 
            // gridColumn65
            // 
            this.gridColumn65.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn65.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn65.Caption = "成交单位";
            this.gridColumn65.FieldName = "NSUnit2";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowEdit = false;
            this.gridColumn65.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 19;
            // 
            // gridColumn66
            // 
            this.gridColumn66.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn66.Caption = "内销成交毛重";
            this.gridColumn66.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn66.DisplayFormat.FormatString = "n2";
            this.gridColumn66.FieldName = "NSGrossWt";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            this.gridColumn66.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn66.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 20;
            // 
            // gridColumn67
            // 
            this.gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn67.Caption = "内销成交净重";
            this.gridColumn67.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn67.DisplayFormat.FormatString = "n2";
            this.gridColumn67.FieldName = "NSNetWt";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowEdit = false;
            this.gridColumn67.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn67.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 21;
            // 
            // gridColumn68
            // 
            this.gridColumn68.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn68.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn68.Caption = "内销成交数量";
            this.gridColumn68.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn68.DisplayFormat.FormatString = "n2";
            this.gridColumn68.FieldName = "NSQty2";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.AllowEdit = false;
            this.gridColumn68.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn68.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 22;
            // 
            // gridColumn110
            // 
            this.gridColumn110.Caption = "内销申报数量";
            this.gridColumn110.FieldName = "NSQty1";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 23;
            // 
            // gridColumn109
            // 
            this.gridColumn109.Caption = "内销申报单位";
            this.gridColumn109.FieldName = "NSUnit1";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 24;
            // 
            // gridColumn100
            // 
            this.gridColumn100.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn100.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn100.Caption = "币制代码";
            this.gridColumn100.FieldName = "CopCurr";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowEdit = false;
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 25;
            // 
            // gridColumn69
            // 
            this.gridColumn69.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn69.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn69.Caption = "币制";
            this.gridColumn69.FieldName = "Currency";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 26;
            // 
            // gridColumn101
            // 
            this.gridColumn101.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn101.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn101.Caption = "法定数量1";
            this.gridColumn101.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn101.DisplayFormat.FormatString = "n2";
            this.gridColumn101.FieldName = "Qty1";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 27;
            // 
            // gridColumn70
            // 
            this.gridColumn70.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn70.Caption = "法定单位";
            this.gridColumn70.FieldName = "Unit1";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 28;
            // 
            // gridColumn71
            // 
            this.gridColumn71.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn71.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn71.Caption = "成交数量";
            this.gridColumn71.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn71.DisplayFormat.FormatString = "n2";
            this.gridColumn71.FieldName = "Qty2";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 29;
            // 
            // gridColumn102
            // 
            this.gridColumn102.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn102.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn102.Caption = "成交单位";
            this.gridColumn102.FieldName = "Unit2";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 30;
            // 
            // gridColumn72
            // 
            this.gridColumn72.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn72.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn72.Caption = "第一数量";
            this.gridColumn72.DisplayFormat.FormatString = "c2";
            this.gridColumn72.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn72.FieldName = "CopQty1";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowEdit = false;
            this.gridColumn72.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn72.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 31;
            // 
            // gridColumn103
            // 
            this.gridColumn103.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn103.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn103.Caption = "第一单位";
            this.gridColumn103.FieldName = "CopUnit1";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.AllowEdit = false;
            this.gridColumn103.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 32;
            // 
            // gridColumn73
            // 
            this.gridColumn73.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn73.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn73.Caption = "第二数量";
            this.gridColumn73.DisplayFormat.FormatString = "c2";
            this.gridColumn73.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn73.FieldName = "CopQty2";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.AllowEdit = false;
            this.gridColumn73.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn73.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 33;
            // 
            // gridColumn104
            // 
            this.gridColumn104.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn104.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn104.Caption = "第二单位";
            this.gridColumn104.FieldName = "CopUnit2";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.AllowEdit = false;
            this.gridColumn104.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 34;
            // 
            // gridColumn74
            // 
            this.gridColumn74.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn74.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn74.Caption = "企内编码";
            this.gridColumn74.FieldName = "CopGoodsNo";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.OptionsColumn.AllowEdit = false;
            this.gridColumn74.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 35;
            // 
            // gridColumn105
            // 
            this.gridColumn105.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn105.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn105.Caption = "第三数量";
            this.gridColumn105.DisplayFormat.FormatString = "c2";
            this.gridColumn105.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn105.FieldName = "CopQty3";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.AllowEdit = false;
            this.gridColumn105.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn105.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 36;
            // 
            // gridColumn75
            // 
            this.gridColumn75.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn75.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn75.Caption = "海关编码";
            this.gridColumn75.FieldName = "CopIClassfyCode";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowEdit = false;
            this.gridColumn75.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 37;
            // 
            // gridColumn76
            // 
            this.gridColumn76.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn76.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn76.Caption = "海关名称";
            this.gridColumn76.FieldName = "CopIClassfyName";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.AllowEdit = false;
            this.gridColumn76.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 38;
            // 
            // gridColumn77
            // 
            this.gridColumn77.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn77.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn77.Caption = "产品属性";
            this.gridColumn77.FieldName = "IProductAttr";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.OptionsColumn.AllowEdit = false;
            this.gridColumn77.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 39;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "暂估价格";
            this.gridColumn78.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn78.DisplayFormat.FormatString = "n4";
            this.gridColumn78.FieldName = "ZG_HLPrice";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowEdit = false;
            this.gridColumn78.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn78.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 40;
            // 
            // gridColumn79
            // 
            this.gridColumn79.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn79.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn79.Caption = "法定数量2";
            this.gridColumn79.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn79.DisplayFormat.FormatString = "n2";
            this.gridColumn79.FieldName = "NewQty1";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 41;
            // 
            // gridColumn80
            // 
            this.gridColumn80.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn80.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn80.Caption = "第一法定数量";
            this.gridColumn80.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn80.DisplayFormat.FormatString = "0.00";
            this.gridColumn80.FieldName = "HLCopQty1";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn80.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 42;
            // 
            // gridColumn81
            // 
            this.gridColumn81.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn81.Caption = "第二法定数量";
            this.gridColumn81.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn81.DisplayFormat.FormatString = "c2";
            this.gridColumn81.FieldName = "HLCopQty2";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowEdit = false;
            this.gridColumn81.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn81.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 43;
            // 
            // gridColumn82
            // 
            this.gridColumn82.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn82.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn82.Caption = "商品序号";
            this.gridColumn82.FieldName = "GoodsNo";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.AllowEdit = false;
            this.gridColumn82.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 44;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "出口报关单商品序号";
            this.gridColumn83.FieldName = "EGoodsNo";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.AllowEdit = false;
            this.gridColumn83.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 45;
            // 
            // gridColumn84
            // 
            this.gridColumn84.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn84.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn84.Caption = "第三单位";
            this.gridColumn84.FieldName = "CopUnit3";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.AllowEdit = false;
            this.gridColumn84.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 46;
            // 
            // gridColumn85
            // 
            this.gridColumn85.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn85.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn85.Caption = "第二数量/出口数量1";
            this.gridColumn85.DisplayFormat.FormatString = "c2";
            this.gridColumn85.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn85.FieldName = "EDQty2";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.AllowEdit = false;
            this.gridColumn85.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn85.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 47;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "第二单位/出口单位1";
            this.gridColumn86.FieldName = "EDUnit2";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.AllowEdit = false;
            this.gridColumn86.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 48;
            // 
            // gridColumn106
            // 
            this.gridColumn106.Caption = "出口报关单商品名称";
            this.gridColumn106.FieldName = "EGoodsName";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.OptionsColumn.AllowEdit = false;
            this.gridColumn106.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn106.Visible = true;
            this.gridColumn106.VisibleIndex = 49;
            // 
            // gridColumn87
            // 
            this.gridColumn87.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn87.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn87.Caption = "主料展开数量";
            this.gridColumn87.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn87.DisplayFormat.FormatString = "n2";
            this.gridColumn87.FieldName = "MajorPackageQty1";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 50;
            // 
            // gridColumn88
            // 
            this.gridColumn88.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn88.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn88.Caption = "主料展开数量2";
            this.gridColumn88.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn88.DisplayFormat.FormatString = "n2";
            this.gridColumn88.FieldName = "MajorPackageQty2";
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 51;
            // 
            // gridColumn89
            // 
            this.gridColumn89.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn89.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn89.Caption = "主物料编号";
            this.gridColumn89.FieldName = "MajorIClassfyCode";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.AllowEdit = false;
            this.gridColumn89.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 52;
            // 
            // gridColumn90
            // 
            this.gridColumn90.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn90.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn90.Caption = "主物料名称";
            this.gridColumn90.FieldName = "MajorIClassfyName";
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.OptionsColumn.AllowEdit = false;
            this.gridColumn90.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 53;
            // 
            // gridColumn91
            // 
            this.gridColumn91.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn91.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn91.Caption = "主物料产品属性";
            this.gridColumn91.FieldName = "MajorIProductAttr";
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.OptionsColumn.AllowEdit = false;
            this.gridColumn91.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 54;
            // 
            // gridColumn92
            // 
            this.gridColumn92.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn92.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn92.Caption = "主料归并比例";
            this.gridColumn92.FieldName = "MajorRatio1";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.AllowEdit = false;
            this.gridColumn92.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 55;
            // 
            // gridColumn93
            // 
            this.gridColumn93.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn93.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn93.Caption = "主料归并第二比例";
            this.gridColumn93.FieldName = "MajorRatio2";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.OptionsColumn.AllowEdit = false;
            this.gridColumn93.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 56;
            // 
            // gridColumn95
            // 
            this.gridColumn95.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn95.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn95.Caption = "11转";
            this.gridColumn95.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn95.DisplayFormat.FormatString = "n2";
            this.gridColumn95.FieldName = "EDQty1";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.OptionsColumn.AllowEdit = false;
            this.gridColumn95.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn95.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 57;
            // 
            // gridColumn112
            // 
            this.gridColumn112.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn112.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn112.Caption = "客户协议/订单号";
            this.gridColumn112.FieldName = "CustomerContract";
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.OptionsColumn.AllowEdit = false;
            this.gridColumn112.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn112.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 58;
            // 
            // gridColumn113
            // 
            this.gridColumn113.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn113.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn113.Caption = "接单号";
            this.gridColumn113.FieldName = "JDNo";
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.OptionsColumn.AllowEdit = false;
            this.gridColumn113.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn113.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 59;
            // 
            // gridColumn114
            // 
            this.gridColumn114.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn114.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn114.Caption = "特许权使用费";
            this.gridColumn114.FieldName = "RoyaltyAmount";
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.OptionsColumn.AllowEdit = false;
            this.gridColumn114.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "货值";
            this.gridColumn6.DisplayFormat.FormatString = "f2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "ProductValue";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 61;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "内销客户协议号";
            this.gridColumn7.FieldName = "NSContractNo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn7.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 62;
            // 
            // gridColumn94
            // 
            this.gridColumn94.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn94.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn94.Caption = "EDI报关单申报单件";
            this.gridColumn94.FieldName = "NewPackNo";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.OptionsColumn.AllowEdit = false;
            this.gridColumn94.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn94.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 63;
            // 
            // gridColumn107
            // 
            this.gridColumn107.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn107.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn107.Caption = "报关单件数";
            this.gridColumn107.FieldName = "PackNo";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.OptionsColumn.AllowEdit = false;
            this.gridColumn107.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn107.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 64;
            // 
            // gridColumn108
            // 
            this.gridColumn108.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn108.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn108.Caption = "料件成品标志";
            this.gridColumn108.FieldName = "MaterielMarks";
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.OptionsColumn.AllowEdit = false;
            this.gridColumn108.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn108.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 65;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gcCkfp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1100, 256);
            this.panelControl1.TabIndex = 4;
            // 
            // frmMakeInvoiceByZj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.Size = new System.Drawing.Size(1104, 589);
            this.Controls.Add(this.gcBgd);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmMakeInvoiceByZj";
            this.Text = "报关单发票科目";
            this.Load += new System.EventHandler(this.frmMakeInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCkfp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCkfp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBgd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBgd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        public System.Collections.Generic.List<string> BgdNoList { get; set; }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbiCustomerList;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem bbiExportExcel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private TPGridControl gcBgd;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private TPGridView gvBgd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarButtonItem bbiHuilv;
        private DevExpress.XtraBars.BarEditItem beiLueCustomer;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustomer;
        private DevExpress.XtraBars.BarEditItem beiTxtInvoiceLimit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtInvoiceLimit;
        private DevExpress.XtraGrid.GridControl gcCkfp;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCkfp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_A;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_B;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_C;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_E;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_F;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_G;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_H;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_J;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_K;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_L;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_M;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_N;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_O;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_P;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Q;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_R;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_S;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_T;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_U;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_V;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_W;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_X;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Y;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Z;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AJ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AV;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AW;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AY;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AZ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BG;
    }
}
