/*
 * Turns a caller-supplied list of ChartTj records into period summaries, shown on four tabs that
 * each hold a chart or a grid. On load, the mode picker is set to monthly and both year lists are
 * filled. Changing the mode shows or hides the year pickers, and the button runs bindData, which
 * reads the mode from the selected item's Description. Monthly mode copies one year's records to
 * the month tabs. Quarterly mode sums each season per year into the quarter tabs and then fills
 * the month tabs with per-year totals. ChartTjList must be set before the button is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using MainProduct.FormCommon;

namespace BgdDown
{
    public partial class CkeTbTJ : UserControl
    {
        /// <summary>
        /// Source records for every view. bindData only reads them and builds new ChartTj rows for
        /// display.
        /// </summary>
        private List<ChartTj> _ChartTjList;

        private System.ComponentModel.IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private ChartControl chartControlMonth;
        private XtraTabPage xtraTabPage2;
        private TPGridControl gcMonth;
        private TPGridView gvMonth;
        private XtraTabPage xtraTabPage3;
        private ChartControl chartControlQuarter;
        private XtraTabPage xtraTabPage4;
        private TPGridControl gcQuarter;
        private TPGridView gvQuarter;
        private System.Windows.Forms.Panel panel1;
        private PanelControl panelControl1;
        private ImageComboBoxEdit imageComboBoxEdit1;
        private ComboBoxEdit ddlEnd;
        private ComboBoxEdit ddlBegin;
        private SimpleButton btnTJ;
        private System.Windows.Forms.Label labEnd;
        private System.Windows.Forms.Label labBegin;
        private System.Windows.Forms.ImageList imageList1;

        public List<ChartTj> ChartTjList
        {
            get { return _ChartTjList; }
            set { _ChartTjList = value; }
        }

        public CkeTbTJ()
        {
            InitializeComponent();
        }
        #region 页面加载

        /// <summary>
        /// initImage runs first, so the mode picker already holds monthly before the year lists are
        /// filled.
        /// </summary>
        private void CkeTbTJ_Load(object sender, EventArgs e)
        {
            initImage();
            bindCombox();
        }

        /// <summary>
        /// 初始化固定图片
        /// </summary>
        private void initImage()
        {
            // Pairs item 0 (monthly) and item 1 (quarterly) with the first two images of
            // imageList1, so both items must exist.
            imageComboBoxEdit1.Properties.Items[0].ImageIndex = 0;
            imageComboBoxEdit1.Properties.Items[1].ImageIndex = 1;

            imageComboBoxEdit1.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载年限下拉框
        /// </summary>
        private void bindCombox()
        {
            // Offers seven years: for a current year Y the loop adds Y-5 through Y+1. The start
            // list defaults to Y-5 and the end list to Y+1.
            int endy = DateTime.Now.Year;
            int beginy = endy - 5;

            for (int i = beginy; i < endy + 2; i++)
            {
                ddlBegin.Properties.Items.Add(i.ToString());
                ddlEnd.Properties.Items.Add(i.ToString());
            }
            ddlBegin.SelectedIndex = 0;
            ddlEnd.SelectedIndex = ddlEnd.Properties.Items.Count - 1;
        }
        #endregion
        /// <summary>
        /// 统计显示
        /// </summary>
        private void bindData()
        {
            List<ChartTj> chartRows = new List<ChartTj>();
            List<ChartTj> quarterRows = new List<ChartTj>();

            // Distinct years present in the data. If there are none, the method warns and returns
            // before any control is rebound.
            var years = from c in _ChartTjList
                         group c by c.Year into g
                         select g.First().Year;
            if (years == null || years.Count() <= 0)
            {
                BgdMessageBox.Warning("没有年度统计数据");
                return;
            }
            // The Description is the item text set in the designer: "1" for monthly and "2" for
            // quarterly. Any other value rebinds nothing.
            int mode = int.Parse(imageComboBoxEdit1.Properties.Items[imageComboBoxEdit1.SelectedIndex].Description);

            //月份
            if (mode == 1)
            {
                // Monthly mode reads only the end-year list, which is the only year picker shown
                // in that mode.
                int year = int.Parse(ddlEnd.Text);
                var chartList = _ChartTjList.Where(c => c.Year == year).ToList();

                foreach (var c in chartList)
                {
                    // Copies each record instead of editing it, so adding the "%" and month
                    // suffixes leaves _ChartTjList unchanged for later runs.
                    ChartTj m = new ChartTj();
                    m.Percentage = c.Percentage + "%";
                    m.Process = c.Process;
                    m.Qty = c.Qty;
                    m.Year = c.Year;
                    m.Month = c.Month + "月";
                    chartRows.Add(m);
                }
                chartControlMonth.DataSource = chartRows;
                gcMonth.DataSource = chartRows;
                this.xtraTabControl1.SelectedTabPageIndex = 0;
            }

            //季度
            if (mode == 2)
            {
                int beginYear = int.Parse(ddlBegin.Text);
                int endYear = int.Parse(ddlEnd.Text);

                //判断年是否在区间之内
                for (int i = beginYear; i <= endYear; i++)
                {
                    var ylist = _ChartTjList.Where(c => c.Year == i).ToList();
                    // Groups one year's records by Season. A season's percentage uses the All of
                    // the year's first record as its base: with All 200 and a season summing to
                    // 50, the result is "25%".
                    var seasonGroups = from c in ylist
                                 group c by c.Season into g
                                 select new
                                 {
                                     Season = g.Key,
                                     Month = g.FirstOrDefault().Season,
                                     Year = g.FirstOrDefault().Year,

                                     QTY = g.Sum(v => v.Qty)
                                 };

                    foreach (var s in seasonGroups)
                    {
                        decimal Complete = 0;
                        foreach (var y in ylist.Where(c => c.Season == s.Season))
                        {
                            Complete = Complete + y.Qty;
                        }
                        decimal All = ylist.FirstOrDefault().All;
                        decimal fPercentage = All == 0 ? 0 : Complete * 100 / All;
                        ChartTj ct = new ChartTj();
                        ct.Percentage = Math.Round(fPercentage, 2) + "%";
                        ct.Qty = Complete;
                        ct.Month = "季度" + s.Month;
                        ct.Year = s.Year;
                        quarterRows.Add(ct);
                    }
                    // Rebinding inside the loop points both controls at the same growing list, so
                    // after the last year they show every season in the range.
                    chartControlQuarter.DataSource = quarterRows;
                    gcQuarter.DataSource = quarterRows;
                    this.xtraTabControl1.SelectedTabPageIndex = 2;
                }

                //年份

                // Year totals cover every year in the data, not only the chosen range, and each
                // year uses its own records' All as its base. Rows are first summed per year and
                // iSearch key, and Param keeps only the first two colon-separated fields, so a key
                // without a colon throws here.
                var searchTotals = (from ch in _ChartTjList
                               group ch by new { ch.Year, ch.iSearch } into g
                               select new
                               {
                                   Year = g.Key.Year,
                                   Param = g.Key.iSearch.Split(':')[0] + ":" + g.Key.iSearch.Split(':')[1],
                                   Complete = g.Sum(c => c.Qty)
                               });

                // Collapses the rows to one per year, summing Complete and keeping the Param of
                // that year's first group.
                var chartList = (from ch in searchTotals
                                 group ch by ch.Year into g
                                 select new
                                 {
                                     Year = g.Key,
                                     Param = g.FirstOrDefault().Param,
                                     Complete = g.Sum(c => c.Complete)
                                 });

                foreach (var c in chartList)
                {
                    ChartTj m = new ChartTj();
                    var all = _ChartTjList.First(x => x.Year == c.Year).All;

                    // Example: with all = 1000 and a year completing 375, the row reads "37.5%". A
                    // zero base gives "0%" instead of dividing by zero.
                    m.Percentage = all == 0 ? "0%" : Math.Round(c.Complete * 100 / all, 2) + "%";
                    m.Qty = c.Complete;
                    m.Process = c.Param;
                    m.Year = c.Year;
                    m.Month = c.Year + "年";
                    chartRows.Add(m);
                }
                // The year totals go to the month tabs and replace any earlier monthly result,
                // while the quarter tabs keep the season rows.
                chartControlMonth.DataSource = chartRows;
                gcMonth.DataSource = chartRows;
            }
        }
    
        private void btnTJ_Click(object sender, EventArgs e)
        {
            bindData();
        }
       
        /// <summary>
        /// Starts from the monthly layout, which shows the end list only. Quarterly mode adds the
        /// start list and relabels the end list as the end year.
        /// </summary>
        private void imageComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            labBegin.Visible = false;
            ddlBegin.Visible = false;
            ddlEnd.Visible = true;
            int mode = int.Parse(imageComboBoxEdit1.Properties.Items[imageComboBoxEdit1.SelectedIndex].Description);
            if (mode == 2)
            {
                labBegin.Visible = true;
                ddlBegin.Visible = true;
                labEnd.Text = "结束年:";
            }
            else
                labEnd.Text = "年份:";
        }

        /// <summary>
        /// Disposing components also releases imageList1, which is created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both charts plot one series that takes Month as the argument and Qty as the value, so
        /// the rows bindData binds must expose those properties. The two mode items carry the
        /// values 1 and 2 and the image indexes 0 and 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Series seriesMonth = new Series();
            Series seriesQuarter = new Series();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.chartControlMonth = new ChartControl();
            this.xtraTabPage2 = new XtraTabPage();
            this.gcMonth = new TPGridControl();
            this.gvMonth = new TPGridView();
            this.xtraTabPage3 = new XtraTabPage();
            this.chartControlQuarter = new ChartControl();
            this.xtraTabPage4 = new XtraTabPage();
            this.gcQuarter = new TPGridControl();
            this.gvQuarter = new TPGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl1 = new PanelControl();
            this.imageComboBoxEdit1 = new ImageComboBoxEdit();
            this.ddlEnd = new ComboBoxEdit();
            this.ddlBegin = new ComboBoxEdit();
            this.btnTJ = new SimpleButton();
            this.labEnd = new System.Windows.Forms.Label();
            this.labBegin = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seriesMonth)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMonth)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlQuarter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seriesQuarter)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuarter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuarter)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBegin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 40);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(800, 460);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chartControlMonth);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(794, 431);
            this.xtraTabPage1.Text = "统计图";
            // 
            // chartControlMonth
            // 
            this.chartControlMonth.Dock = DockStyle.Fill;
            this.chartControlMonth.Location = new Point(0, 0);
            this.chartControlMonth.Name = "chartControlMonth";
            seriesMonth.Name = "数量";
            seriesMonth.ArgumentDataMember = "Month";
            seriesMonth.ValueDataMembers.AddRange(new string[] { "Qty" });
            this.chartControlMonth.SeriesSerializable = new Series[] { seriesMonth };
            this.chartControlMonth.Size = new Size(794, 431);
            this.chartControlMonth.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcMonth);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(794, 431);
            this.xtraTabPage2.Text = "统计表";
            // 
            // gcMonth
            // 
            this.gcMonth.Dock = DockStyle.Fill;
            this.gcMonth.Location = new Point(0, 0);
            this.gcMonth.MainView = this.gvMonth;
            this.gcMonth.Name = "gcMonth";
            this.gcMonth.Size = new Size(794, 431);
            this.gcMonth.TabIndex = 0;
            this.gcMonth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMonth});
            // 
            // gvMonth
            // 
            this.gvMonth.GridControl = this.gcMonth;
            this.gvMonth.Name = "gvMonth";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.chartControlQuarter);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new Size(794, 431);
            this.xtraTabPage3.Text = "季度统计图";
            // 
            // chartControlQuarter
            // 
            this.chartControlQuarter.Dock = DockStyle.Fill;
            this.chartControlQuarter.Location = new Point(0, 0);
            this.chartControlQuarter.Name = "chartControlQuarter";
            seriesQuarter.Name = "数量";
            seriesQuarter.ArgumentDataMember = "Month";
            seriesQuarter.ValueDataMembers.AddRange(new string[] { "Qty" });
            this.chartControlQuarter.SeriesSerializable = new Series[] { seriesQuarter };
            this.chartControlQuarter.Size = new Size(794, 431);
            this.chartControlQuarter.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gcQuarter);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new Size(794, 431);
            this.xtraTabPage4.Text = "季度统计表";
            // 
            // gcQuarter
            // 
            this.gcQuarter.Dock = DockStyle.Fill;
            this.gcQuarter.Location = new Point(0, 0);
            this.gcQuarter.MainView = this.gvQuarter;
            this.gcQuarter.Name = "gcQuarter";
            this.gcQuarter.Size = new Size(794, 431);
            this.gcQuarter.TabIndex = 0;
            this.gcQuarter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQuarter});
            // 
            // gvQuarter
            // 
            this.gvQuarter.GridControl = this.gcQuarter;
            this.gvQuarter.Name = "gvQuarter";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(3);
            this.panel1.Size = new Size(800, 40);
            this.panel1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.imageComboBoxEdit1);
            this.panelControl1.Controls.Add(this.labBegin);
            this.panelControl1.Controls.Add(this.ddlBegin);
            this.panelControl1.Controls.Add(this.labEnd);
            this.panelControl1.Controls.Add(this.ddlEnd);
            this.panelControl1.Controls.Add(this.btnTJ);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(3, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(794, 34);
            this.panelControl1.TabIndex = 0;
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.Location = new Point(8, 7);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("1", 1, 0),
            new ImageComboBoxItem("2", 2, 1)});
            this.imageComboBoxEdit1.Properties.SmallImages = this.imageList1;
            this.imageComboBoxEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.imageComboBoxEdit1.Size = new Size(100, 20);
            this.imageComboBoxEdit1.TabIndex = 0;
            this.imageComboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit1_SelectedIndexChanged);
            // 
            // labBegin
            // 
            this.labBegin.AutoSize = true;
            this.labBegin.Location = new Point(120, 10);
            this.labBegin.Name = "labBegin";
            this.labBegin.Size = new Size(53, 12);
            this.labBegin.TabIndex = 1;
            this.labBegin.Text = "开始年:";
            this.labBegin.Visible = false;
            // 
            // ddlBegin
            // 
            this.ddlBegin.Location = new Point(178, 7);
            this.ddlBegin.Name = "ddlBegin";
            this.ddlBegin.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ddlBegin.Size = new Size(80, 20);
            this.ddlBegin.TabIndex = 2;
            this.ddlBegin.Visible = false;
            // 
            // labEnd
            // 
            this.labEnd.AutoSize = true;
            this.labEnd.Location = new Point(270, 10);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new Size(41, 12);
            this.labEnd.TabIndex = 3;
            this.labEnd.Text = "年份:";
            // 
            // ddlEnd
            // 
            this.ddlEnd.Location = new Point(328, 7);
            this.ddlEnd.Name = "ddlEnd";
            this.ddlEnd.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ddlEnd.Size = new Size(80, 20);
            this.ddlEnd.TabIndex = 4;
            // 
            // btnTJ
            // 
            this.btnTJ.Location = new Point(420, 5);
            this.btnTJ.Name = "btnTJ";
            this.btnTJ.Size = new Size(75, 23);
            this.btnTJ.TabIndex = 5;
            this.btnTJ.Text = "统计";
            this.btnTJ.Click += new System.EventHandler(this.btnTJ_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // CkeTbTJ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "CkeTbTJ";
            this.Size = new Size(800, 500);
            this.Load += new System.EventHandler(this.CkeTbTJ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(seriesMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMonth)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMonth)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(seriesQuarter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlQuarter)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcQuarter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuarter)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBegin.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
