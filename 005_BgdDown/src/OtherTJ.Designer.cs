using DevExpress.XtraCharts;
using MainProduct.FormCommon;

namespace BgdDown
{
    partial class OtherTJ
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.ComboBoxEdit ddlTjType;
        private DevExpress.XtraEditors.LabelControl labBegin;
        private DevExpress.XtraEditors.LabelControl labEnd;
        private DevExpress.XtraEditors.ComboBoxEdit ddlBegin;
        private DevExpress.XtraEditors.ComboBoxEdit ddlEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraGrid.GridControl gcTjName;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTjName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabMonthChart;
        private DevExpress.XtraTab.XtraTabPage tabMonthData;
        private DevExpress.XtraTab.XtraTabPage tabQuarterChar;
        private DevExpress.XtraTab.XtraTabPage tabQuarterData;
        private DevExpress.XtraTab.XtraTabPage tabYearChar;
        private DevExpress.XtraTab.XtraTabPage tabYearData;
        private DevExpress.XtraTab.XtraTabPage tabZb;
        private ChartControl chartControlMonth;
        private ChartControl chartControlQuarter;
        private ChartControl chartControlYear;
        private ChartControl chartControlZb;
        private TPGridControl gcMonth;
        private TPGridView gvMonth;
        private TPGridControl gcQuarter;
        private TPGridView gvQuarter;
        private TPGridControl gcYear;
        private TPGridView gvYear;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.ddlTjType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labBegin = new DevExpress.XtraEditors.LabelControl();
            this.labEnd = new DevExpress.XtraEditors.LabelControl();
            this.ddlBegin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddlEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.gcTjName = new DevExpress.XtraGrid.GridControl();
            this.gvTjName = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabMonthChart = new DevExpress.XtraTab.XtraTabPage();
            this.tabMonthData = new DevExpress.XtraTab.XtraTabPage();
            this.tabQuarterChar = new DevExpress.XtraTab.XtraTabPage();
            this.tabQuarterData = new DevExpress.XtraTab.XtraTabPage();
            this.tabYearChar = new DevExpress.XtraTab.XtraTabPage();
            this.tabYearData = new DevExpress.XtraTab.XtraTabPage();
            this.tabZb = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlMonth = new ChartControl();
            this.chartControlQuarter = new ChartControl();
            this.chartControlYear = new ChartControl();
            this.chartControlZb = new ChartControl();
            this.gcMonth = new TPGridControl();
            this.gvMonth = new TPGridView();
            this.gcQuarter = new TPGridControl();
            this.gvQuarter = new TPGridView();
            this.gcYear = new TPGridControl();
            this.gvYear = new TPGridView();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 40;
            this.panelTop.Controls.Add(this.ddlTjType);
            this.panelTop.Controls.Add(this.labBegin);
            this.panelTop.Controls.Add(this.ddlBegin);
            this.panelTop.Controls.Add(this.labEnd);
            this.panelTop.Controls.Add(this.ddlEnd);
            this.panelTop.Controls.Add(this.dateBegin);
            this.panelTop.Controls.Add(this.dateEnd);
            this.panelTop.Controls.Add(this.btnFind);
            // 
            // ddlTjType
            // 
            this.ddlTjType.Location = new System.Drawing.Point(8, 8);
            this.ddlTjType.Size = new System.Drawing.Size(120, 24);
            this.ddlTjType.Properties.Items.AddRange(new object[] { "按份数统计", "按金额统计" });
            this.ddlTjType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labBegin / ddlBegin / labEnd / ddlEnd
            // 
            this.labBegin.Location = new System.Drawing.Point(140, 12);
            this.labBegin.Text = "开始年";
            this.ddlBegin.Location = new System.Drawing.Point(190, 8);
            this.ddlBegin.Size = new System.Drawing.Size(70, 24);
            this.labEnd.Location = new System.Drawing.Point(270, 12);
            this.labEnd.Text = "结束年";
            this.ddlEnd.Location = new System.Drawing.Point(320, 8);
            this.ddlEnd.Size = new System.Drawing.Size(70, 24);
            // 
            // dateBegin / dateEnd
            // 
            this.dateBegin.Location = new System.Drawing.Point(400, 8);
            this.dateBegin.Size = new System.Drawing.Size(100, 24);
            this.dateEnd.Location = new System.Drawing.Point(510, 8);
            this.dateEnd.Size = new System.Drawing.Size(100, 24);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(620, 7);
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.Text = "统计";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // gcTjName
            // 
            this.gcTjName.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcTjName.Width = 180;
            this.gcTjName.MainView = this.gvTjName;
            this.gcTjName.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTjName });
            this.gvTjName.GridControl = this.gcTjName;
            this.gvTjName.OptionsBehavior.Editable = false;
            this.gvTjName.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvTjName_SelectionChanged);
            // 
            // charts and grids
            // 
            this.chartControlMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlQuarter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlZb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMonth.MainView = this.gvMonth;
            this.gcMonth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMonth });
            this.gvMonth.GridControl = this.gcMonth;
            this.gcQuarter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcQuarter.MainView = this.gvQuarter;
            this.gcQuarter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvQuarter });
            this.gvQuarter.GridControl = this.gcQuarter;
            this.gcYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcYear.MainView = this.gvYear;
            this.gcYear.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvYear });
            this.gvYear.GridControl = this.gcYear;
            // 
            // tab pages
            // 
            this.tabMonthChart.Text = "月度 统计图表";
            this.tabMonthChart.Controls.Add(this.chartControlMonth);
            this.tabMonthData.Text = "月度 统计数据";
            this.tabMonthData.Controls.Add(this.gcMonth);
            this.tabQuarterChar.Text = "季度 统计图表";
            this.tabQuarterChar.Controls.Add(this.chartControlQuarter);
            this.tabQuarterData.Text = "季度 统计数据";
            this.tabQuarterData.Controls.Add(this.gcQuarter);
            this.tabYearChar.Text = "年 - 图表";
            this.tabYearChar.Controls.Add(this.chartControlYear);
            this.tabYearData.Text = "年 - 表格";
            this.tabYearData.Controls.Add(this.gcYear);
            this.tabZb.Text = "占比";
            this.tabZb.Controls.Add(this.chartControlZb);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.tabMonthChart, this.tabMonthData, this.tabQuarterChar, this.tabQuarterData, this.tabYearChar, this.tabYearData, this.tabZb });
            // 
            // OtherTJ
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.gcTjName);
            this.Controls.Add(this.panelTop);
            this.Name = "OtherTJ";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.OtherTJ_Load);
            this.ResumeLayout(false);
        }
    }
}
