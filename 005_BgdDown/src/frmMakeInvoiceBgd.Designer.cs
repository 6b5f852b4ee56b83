namespace BgdDown
{
    partial class frmMakeInvoiceBgd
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMakeInvoiceBgd));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiMakeInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.gcBgd = new MainProduct.FormCommon.TPGridControl();
            this.gvBgd = new MainProduct.FormCommon.TPGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtBgdh = new DevExpress.XtraEditors.TextEdit();
            this.cbmCkrq = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBgd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBgd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBgdh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmCkrq.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiMakeInvoice,
            this.bbiClose});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1078, 41);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 644);
            this.barDockControlBottom.Size = new System.Drawing.Size(1078, 21);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 41);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 603);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1078, 41);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 603);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMakeInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClose)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // bbiMakeInvoice
            // 
            this.bbiMakeInvoice.Caption = "生成发票清单";
            this.bbiMakeInvoice.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiMakeInvoice.Glyph")));
            this.bbiMakeInvoice.Id = 0;
            this.bbiMakeInvoice.Name = "bbiMakeInvoice";
            this.bbiMakeInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMakeInvoice_ItemClick);
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "关闭";
            this.bbiClose.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiClose.Glyph")));
            this.bbiClose.Id = 1;
            this.bbiClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // gcBgd
            // 
            this.gcBgd.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcBgd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBgd.Location = new System.Drawing.Point(0, 76);
            this.gcBgd.MainView = this.gvBgd;
            this.gcBgd.MenuManager = this.barManager1;
            this.gcBgd.Name = "gcBgd";
            this.gcBgd.Size = new System.Drawing.Size(1078, 568);
            this.gcBgd.TabIndex = 0;
            this.gcBgd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBgd});
            // 
            // gvBgd
            // 
            this.gvBgd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn97,
            this.gridColumn111,
            this.gridColumn3,
            this.gridColumn53,
            this.gridColumn54,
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
            this.gridColumn95,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn114,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn94,
            this.gridColumn107,
            this.gridColumn108,
            this.gridColumn12,
            this.gridColumn13});
            this.gvBgd.GridControl = this.gcBgd;
            this.gvBgd.Name = "gvBgd";
            this.gvBgd.OptionsBehavior.Editable = false;
            this.gvBgd.OptionsBehavior.ReadOnly = true;
            this.gvBgd.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvBgd.OptionsFilter.AllowFilterEditor = false;
            this.gvBgd.OptionsFilter.AllowMRUFilterList = false;
            this.gvBgd.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gvBgd.OptionsMenu.EnableColumnMenu = false;
            this.gvBgd.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gvBgd.OptionsSelection.RequireControlForMultiSelect = false;
            this.gvBgd.OptionsView.EnableAppearanceEvenRow = true;
            this.gvBgd.OptionsView.EnableAppearanceOddRow = true;
            this.gvBgd.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "序号";
            this.gridColumn1.FieldName = "xh";
            this.gridColumn1.MaxWidth = 50;
            this.gridColumn1.MinWidth = 20;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "报关单";
            this.gridColumn2.FieldName = "bgdh";
            this.gridColumn2.MinWidth = 120;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn97
            // 
            this.gridColumn97.Caption = "共享人A";
            this.gridColumn97.FieldName = "share_credit_code_a";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn97.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn97.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn97.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn111
            // 
            this.gridColumn111.Caption = "车辆状态";
            this.gridColumn111.FieldName = "spt";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn111.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn111.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn111.OptionsFilter.AllowFilter = false;
            this.gridColumn111.Visible = true;
            this.gridColumn111.VisibleIndex = 9;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "车名";
            this.gridColumn3.FieldName = "clmc";
            this.gridColumn3.MinWidth = 50;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 102;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "车牌";
            this.gridColumn53.FieldName = "cph";
            this.gridColumn53.MinWidth = 50;
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn53.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 8;
            this.gridColumn53.Width = 84;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "VIN";
            this.gridColumn54.FieldName = "vin";
            this.gridColumn54.MinWidth = 140;
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn54.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 19;
            this.gridColumn54.Width = 140;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "出口日期";
            this.gridColumn57.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn57.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn57.FieldName = "ckrq";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn57.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "成交总价";
            this.gridColumn58.DisplayFormat.FormatString = "f2";
            this.gridColumn58.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn58.FieldName = "cjzj";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn58.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 30;
            this.gridColumn58.Width = 100;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "车货总价";
            this.gridColumn59.DisplayFormat.FormatString = "f2";
            this.gridColumn59.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn59.FieldName = "zjhj";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn59.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 32;
            this.gridColumn59.Width = 100;
            // 
            // gridColumn98
            // 
            this.gridColumn98.Caption = "VAT";
            this.gridColumn98.DisplayFormat.FormatString = "f2";
            this.gridColumn98.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn98.FieldName = "vat";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn98.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 33;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "发票类型";
            this.gridColumn60.FieldName = "fplx";
            this.gridColumn60.MinWidth = 60;
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn60.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 17;
            this.gridColumn60.Width = 68;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "币制";
            this.gridColumn61.FieldName = "bz";
            this.gridColumn61.MinWidth = 50;
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn61.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 13;
            this.gridColumn61.Width = 60;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "汇率";
            this.gridColumn62.DisplayFormat.FormatString = "f4";
            this.gridColumn62.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn62.FieldName = "hl";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn62.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 14;
            this.gridColumn62.Width = 68;
            // 
            // gridColumn99
            // 
            this.gridColumn99.Caption = "批次号";
            this.gridColumn99.FieldName = "batch_no";
            this.gridColumn99.MinWidth = 100;
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn99.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn99.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn99.OptionsFilter.AllowFilter = false;
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 34;
            this.gridColumn99.Width = 139;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "提单号";
            this.gridColumn63.FieldName = "tdh";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn63.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "回单箱号";
            this.gridColumn64.FieldName = "hdxh";
            this.gridColumn64.MinWidth = 140;
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn64.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 18;
            this.gridColumn64.Width = 140;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "运输方式代码";
            this.gridColumn65.FieldName = "jgfsdm";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn65.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "码放区域";
            this.gridColumn66.FieldName = "mfqy";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn66.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "托运人地区代码";
            this.gridColumn67.FieldName = "sendCountry";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn67.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn67.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn67.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "分运类型";
            this.gridColumn68.FieldName = "fylx";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn68.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn110
            // 
            this.gridColumn110.Caption = "主机SERIAL NO";
            this.gridColumn110.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn110.FieldName = "主机SERIAL NO";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn110.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn110.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn110.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn109
            // 
            this.gridColumn109.Caption = "拍卖网";
            this.gridColumn109.FieldName = "拍卖网";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn109.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn109.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn109.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn100
            // 
            this.gridColumn100.Caption = "路线";
            this.gridColumn100.FieldName = "route";
            this.gridColumn100.MinWidth = 80;
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn100.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn100.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn100.OptionsFilter.AllowFilter = false;
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 43;
            this.gridColumn100.Width = 90;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "车型";
            this.gridColumn69.FieldName = "cx";
            this.gridColumn69.MinWidth = 30;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn69.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 4;
            this.gridColumn69.Width = 60;
            // 
            // gridColumn101
            // 
            this.gridColumn101.Caption = "装运港";
            this.gridColumn101.FieldName = "装运港";
            this.gridColumn101.MinWidth = 100;
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn101.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn101.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn101.OptionsFilter.AllowFilter = false;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 41;
            this.gridColumn101.Width = 100;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "报关文件";
            this.gridColumn70.FieldName = "bgwj";
            this.gridColumn70.MinWidth = 200;
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn70.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn70.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn70.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "系统ID";
            this.gridColumn71.FieldName = "sysid";
            this.gridColumn71.MinWidth = 140;
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn71.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn102
            // 
            this.gridColumn102.Caption = "卸货港";
            this.gridColumn102.FieldName = "wzgkhdm";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn102.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn102.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn102.OptionsFilter.AllowFilter = false;
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 42;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "车颜色";
            this.gridColumn72.FieldName = "sczt";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn72.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn103
            // 
            this.gridColumn103.Caption = "WINDOW PC";
            this.gridColumn103.FieldName = "WINDOW_PC";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn103.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn103.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn103.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "座位数";
            this.gridColumn73.FieldName = "zws";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn73.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn104
            // 
            this.gridColumn104.Caption = "备货通知";
            this.gridColumn104.FieldName = "bhtzdh";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn104.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn104.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn104.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "数据来源";
            this.gridColumn74.FieldName = "sjly";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn74.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn105
            // 
            this.gridColumn105.Caption = "中收文件ID";
            this.gridColumn105.FieldName = "zswjid";
            this.gridColumn105.MinWidth = 200;
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn105.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn105.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn105.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "VIN位数";
            this.gridColumn75.FieldName = "vinws";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn75.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "运输方式";
            this.gridColumn76.FieldName = "jgfs";
            this.gridColumn76.MinWidth = 100;
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn76.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 24;
            this.gridColumn76.Width = 100;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "报关地点";
            this.gridColumn77.FieldName = "bgdd";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn77.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "仓库名";
            this.gridColumn78.FieldName = "ckmc";
            this.gridColumn78.MinWidth = 100;
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn78.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn78.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn78.OptionsFilter.AllowFilter = false;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 40;
            this.gridColumn78.Width = 100;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "车型内部标识";
            this.gridColumn79.FieldName = "cnbbs";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn79.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "历史数据ID  ";
            this.gridColumn80.FieldName = "lssj_id";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn80.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "报关发货国别";
            this.gridColumn81.FieldName = "bgfhgb";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn81.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "原产国";
            this.gridColumn82.FieldName = "ygbm";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn82.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 16;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "车到仓日期";
            this.gridColumn83.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn83.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn83.FieldName = "cdcrq";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn83.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn83.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn83.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "运抵国";
            this.gridColumn84.FieldName = "ydgmc";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn84.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "备案号";
            this.gridColumn85.FieldName = "gzzthgyj";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn85.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn85.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn85.OptionsFilter.AllowFilter = false;
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 15;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "报关行";
            this.gridColumn86.FieldName = "bgh";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn86.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn106
            // 
            this.gridColumn106.Caption = "显示发票";
            this.gridColumn106.FieldName = "not_show_inv";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn106.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn106.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn106.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn87
            // 
            this.gridColumn87.Caption = "排量";
            this.gridColumn87.FieldName = "pl";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn87.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn87.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn87.OptionsFilter.AllowFilter = false;
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 7;
            this.gridColumn87.Width = 60;
            // 
            // gridColumn88
            // 
            this.gridColumn88.Caption = "撤单状态";
            this.gridColumn88.FieldName = "sfcd";
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn88.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn88.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn88.OptionsFilter.AllowFilter = false;
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 5;
            // 
            // gridColumn89
            // 
            this.gridColumn89.Caption = "短报标识";
            this.gridColumn89.FieldName = "dbbs";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn89.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 29;
            this.gridColumn89.Width = 60;
            // 
            // gridColumn90
            // 
            this.gridColumn90.Caption = "特许权使用费已付";
            this.gridColumn90.FieldName = "paperlesssign";
            this.gridColumn90.MinWidth = 80;
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn90.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn90.Width = 90;
            // 
            // gridColumn91
            // 
            this.gridColumn91.Caption = "车货总价-中文";
            this.gridColumn91.FieldName = "zhhj2";
            this.gridColumn91.MinWidth = 80;
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn91.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 45;
            this.gridColumn91.Width = 90;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "成交总价-中文";
            this.gridColumn92.FieldName = "cjzj2";
            this.gridColumn92.MinWidth = 80;
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn92.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 44;
            this.gridColumn92.Width = 90;
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "共享人B";
            this.gridColumn95.FieldName = "share_credit_code_b";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn95.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn95.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn95.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn112
            // 
            this.gridColumn112.Caption = "计费日期";
            this.gridColumn112.FieldName = "jfrq";
            this.gridColumn112.MinWidth = 80;
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn112.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn112.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn112.OptionsFilter.AllowFilter = false;
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 35;
            this.gridColumn112.Width = 100;
            // 
            // gridColumn113
            // 
            this.gridColumn113.Caption = "车辆名称";
            this.gridColumn113.FieldName = "clmc2";
            this.gridColumn113.MinWidth = 80;
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn113.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 46;
            this.gridColumn113.Width = 90;
            // 
            // gridColumn114
            // 
            this.gridColumn114.Caption = "货量";
            this.gridColumn114.FieldName = "sl";
            this.gridColumn114.MinWidth = 50;
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn114.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn114.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn114.OptionsFilter.AllowFilter = false;
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 27;
            this.gridColumn114.Width = 50;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "报关行联系人";
            this.gridColumn6.FieldName = "lxrupdatetime";
            this.gridColumn6.MinWidth = 80;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "联系人ID";
            this.gridColumn7.FieldName = "containerid";
            this.gridColumn7.MinWidth = 80;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "发往地";
            this.gridColumn94.FieldName = "destination";
            this.gridColumn94.MinWidth = 100;
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn94.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 37;
            this.gridColumn94.Width = 100;
            // 
            // gridColumn107
            // 
            this.gridColumn107.Caption = "拍卖行";
            this.gridColumn107.FieldName = "bank_name";
            this.gridColumn107.MinWidth = 100;
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn107.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 1;
            this.gridColumn107.Width = 100;
            // 
            // gridColumn108
            // 
            this.gridColumn108.Caption = "货源";
            this.gridColumn108.FieldName = "haoyuanjis";
            this.gridColumn108.MinWidth = 100;
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn108.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn108.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn108.OptionsFilter.AllowFilter = false;
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 6;
            this.gridColumn108.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "代理客户";
            this.gridColumn12.FieldName = "wltdlkh";
            this.gridColumn12.MinWidth = 120;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 36;
            this.gridColumn12.Width = 120;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "集装箱数";
            this.gridColumn13.FieldName = "jzxshl";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 39;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtBgdh);
            this.panelControl2.Controls.Add(this.cbmCkrq);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 41);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1078, 35);
            this.panelControl2.TabIndex = 2;
            // 
            // txtBgdh
            // 
            this.txtBgdh.Location = new System.Drawing.Point(141, 6);
            this.txtBgdh.MenuManager = this.barManager1;
            this.txtBgdh.Name = "txtBgdh";
            this.txtBgdh.Size = new System.Drawing.Size(130, 21);
            this.txtBgdh.TabIndex = 3;
            this.txtBgdh.EditValueChanged += new System.EventHandler(this.txtBgdh_EditValueChanged);
            // 
            // cbmCkrq
            // 
            this.cbmCkrq.Location = new System.Drawing.Point(403, 6);
            this.cbmCkrq.MenuManager = this.barManager1;
            this.cbmCkrq.Name = "cbmCkrq";
            this.cbmCkrq.Properties.DropDownRows = 20;
            this.cbmCkrq.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbmCkrq.Size = new System.Drawing.Size(100, 21);
            this.cbmCkrq.TabIndex = 2;
            this.cbmCkrq.SelectedIndexChanged += new System.EventHandler(this.cbmCkrq_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(319, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "已打印的日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "未打印报关单";
            // 
            // frmMakeInvoiceBgd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 665);
            this.Controls.Add(this.gcBgd);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmMakeInvoiceBgd";
            this.Text = "生成发票清单";
            this.Load += new System.EventHandler(this.frmMakeInvoiceBgd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBgd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBgd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBgdh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmCkrq.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiMakeInvoice;
        private DevExpress.XtraBars.BarButtonItem bbiClose;
        private MainProduct.FormCommon.TPGridControl gcBgd;
        private MainProduct.FormCommon.TPGridView gvBgd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtBgdh;
        private DevExpress.XtraEditors.ComboBoxEdit cbmCkrq;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
