/*
 * Fetches contract counts and amounts for the picked years from a web service and rolls them up
 * into month, quarter and year rows, each shown in its own grid and bar chart. On Load the image
 * list is filled, the year pickers are seeded and one query runs at once; the 统计 button checks the
 * picked years and runs the same query again. The parameterless bindData fetches and aggregates,
 * and its overload renders one level into a grid and a chart. Each query rebuilds all three lists
 * from scratch. The chart picker only toggles which chart control is visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Data;
using DevExpress.XtraEditors.Repository;
using BgdOperate;
using System.IO;
using NPOI.SS.UserModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using MainProduct.FormCommon;

namespace BgdDown
{
    /// <summary>
    /// 合同交易额统计
    /// </summary>
    public partial class CkeHbTJ : UserControl
    {
        public CkeHbTJ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 统计数据
        /// </summary>
        List<ChartTj> chartTjList;
        /// <summary>
        /// Holds the list from the last successful query; it stays null until one succeeds and is
        /// replaced, not merged, on each later query.
        /// </summary>
        public List<ChartTj> ChartTjList { get => chartTjList; set => chartTjList = value; }

        private void CkeHbTJ_Load(object sender, EventArgs e)
        {

            // The order matters because bindData reads the year pickers' SelectedItem, which
            // bindCombox must set first.
            initImage();
            bindCombox();
            bindData();
        }

        /// <summary>
        /// Loads every file in the Image folder under the startup path into imageList1, in the
        /// order Directory.GetFiles returns them; the picker items ask for images 0 to 3 by index.
        /// </summary>
        private void initImage()
        {

            imageList1.Images.Clear();
            string url = Application.StartupPath + @"\Image";
            // Directory.GetFiles throws DirectoryNotFoundException when the folder is absent,
            // which ends the Load handler before the pickers are seeded.
            string[] files = Directory.GetFiles(url);
            foreach (string item in files)
            {

                using (FileStream fc = new FileStream(item, FileMode.Open))
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(fc))
                {
                    imageList1.Images.Add(new System.Drawing.Bitmap(img));
                }
            }
        }

        /// <summary>
        /// Fills both year pickers with the same eleven years, from five before the current year to
        /// five after it; for 2024 that is 2019 to 2029.
        /// </summary>
        private void bindCombox()
        {
            //设置年份，起始年份为当年前五年，截止年份为当年后五年
            string yearsText = "";
            DateTime curDate = DateTime.Now;

            int curYear = curDate.Year;

            int curMonth = curDate.Month;

            int startYear = curYear - 5;

            int endYear = curYear + 5;


            //动态生成一个时间长度字符串
            for (int i = startYear; i <= endYear; i++)
            {
                yearsText += i + ",";
            }
            yearsText = yearsText.TrimEnd(',');

            ddlBegin.Properties.Items.AddRange(yearsText.Split(','));
            ddlEnd.Properties.Items.AddRange(yearsText.Split(','));

            // The start year defaults to the current year and the end year to the last item, so
            // the first query on Load covers a range rather than a single year.
            ddlBegin.SelectedItem = curYear.ToString();

            ddlEnd.SelectedItem = endYear.ToString();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void bindData()
        {

            // Builds the query string from the pickers, calls the service, validates the reply in
            // stages, then groups the rows month, then quarter, then year, and passes each list to
            // the rendering overload.
            string SpecifiedYear = null;
            DateTime curDate = DateTime.Now;
            //选择指定年份
            if (ddlBegin.SelectedItem.ToString() != "" && ddlBegin.SelectedItem.ToString() == ddlEnd.SelectedItem.ToString())
            {
                // When both pickers hold the same year, only that year is sent, e.g.
                // "?SpecifiedYear=2024".
                SpecifiedYear = "?SpecifiedYear=" + ddlBegin.SelectedItem.ToString();
            }
            else
            {
                // Otherwise the two years are joined with no separator, so 2024 and 2029 give
                // "?SpecifiedYear=20242029".
                SpecifiedYear = "?SpecifiedYear=" + ddlBegin.SelectedItem.ToString() + ddlEnd.SelectedItem.ToString();
            }


            SpecifiedYear += "&&SpecifiedMonth=9";


            string addr = ConstantsInfo.BASE_ADDRESS + Constants.ContractStatAddress + SpecifiedYear;
            string responseResult = Utils.WebRequest(addr, "GET");
            string chartJson = "";//先清空
            // On a reply that is not valid JSON, or that fails to deserialize or reports Success
            // "false", the failure is only logged and the method returns, so the grids and charts
            // keep the previous results.
            if (!JsonData.ValidJsonStr(responseResult))
            {
                chartJson = "";
                string userMessage = Utils.BuildMessage(Merage.OperateMess("0", "当前合同交易额数据(查询)接口异常,请将相关信息反馈给系统工程部(wt)"));
                LogHelper.WriteLine(LogFile.WebRequest, userMessage + Utils.BuildMessage(Merage.OperateLog("当前合同交易额数据(查询)", "0", JsonData.UnicodeToString(responseResult))));
                return;
            }


            DataResInfo retData = JsonConvert.DeserializeObject<DataResInfo>(responseResult);
            if (retData == null)
            {
                string userMessage = Utils.BuildMessage(Merage.OperateMess("0", "无法解析返回数据包,请将相关信息反馈给系统工程部(wt)"));
                LogHelper.WriteLine(LogFile.Error, userMessage + Utils.BuildMessage(Merage.OperateLog("当前合同交易额数据(查询)", "0", JsonData.UnicodeToString(responseResult))));
                chartJson = "";
                return;
            }
            // The Success flag is compared as the string "false"; any other value lets processing
            // go on to read JsonData.
            if (retData.Success == "false")
            {
                RetInfo retInfo = new RetInfo();
                retInfo.Success = retData.Success;
                retInfo.EntityName = retData.EntityName;
                retInfo.ErrCode = retData.ErrCode;
                retInfo.ErrMsg = retData.ErrMsg;
                string userMessage = Utils.BuildMessage(Merage.OperateMess("0", "接口调用返回错误,请将相关信息反馈给系统工程部(wt)"));
                string logMessage = Utils.BuildMessage((Merage.OperateLog("当前合同交易额数据(查询)", "0", "接口调用出现错误:" + JsonData.UnicodeToString(Utils.BuildJsonString(retInfo))))) + Utils.BuildMessage(Merage.OperateLog("当前合同交易额数据(查询)", "0", "返回的数据包：" + JsonData.UnicodeToString(Utils.BuildJsonString(retData))));
                LogHelper.WriteLine(LogFile.Error, userMessage + logMessage);
                chartJson = "";
                return;
            }
            chartJson = retData.JsonData.ToString();

            // Only this failure path shows a message box and empties the three grids; the charts
            // keep their old series.
            if (chartJson == "")
            {
                string errorMessage = Utils.BuildMessage(Merage.OperateMess("0", "数据反序列化失败：无法将字符串转换为对象"));
                LogHelper.WriteLine(LogFile.Error, errorMessage + Utils.BuildMessage(Merage.OperateLog("当前合同交易额数据(查询)", "0", JsonData.UnicodeToString(responseResult))));
                MessageBox.Show("查询当前合同交易额数据错误，请重新查询", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.gcMonth.DataSource = null;
                this.gcQuarter.DataSource = null;
                this.gcYear.DataSource = null;
                return;
            }
            // The result is stored in ChartTjList so that it stays reachable after the method
            // returns.
            ChartTjList = JSONHelper.FromJson<List<ChartTj>>(chartJson);
            List<DataEntity> detailDataSource = new List<DataEntity>();

            ChartTjList.ForEach(c =>
                   {
                       DataEntity m = new DataEntity();
                       m.Year = c.AuditDate.Year;
                       m.Month = c.AuditDate.Month;
                       // Maps month 1..12 to quarter 1..4 by integer division, e.g. May: (5 + 2) /
                       // 3 = 2.
                       m.Quarter = (m.Month + 2) / 3;
                       m.ContractCount = c.ContractCount;
                       m.ContractAmount = c.ContractAmount;
                       detailDataSource.Add(m);
                   });


            // Groups by a single integer key that packs year and month, e.g. 2024*100 + 5 =
            // 202405. GroupBy keeps the order in which each key first appears, so rows follow the
            // service's order and are not sorted.
            List<DataEntity> monthDataSource = detailDataSource.GroupBy(c => (c.Year * 100 + c.Month)).Select(m =>
                {
                    DataEntity d = new DataEntity();
                    d.Year = m.Key / 100;
                    // Unpacks the month from the key: 202405 - (202405 / 100) * 100 = 202405 -
                    // 202400 = 5.
                    d.Month = m.Key - ((m.Key / 100) * 100);
                    d.Quarter = (d.Month + 2) / 3;
                    d.TimeType = "月";
                    d.Time = d.Year + "年" + d.Month + "月";
                    d.TotalContractCount = m.Sum(c => c.ContractCount);
                    d.TotalContractAmount = m.Sum(c => c.ContractAmount);
                    return d;
                }).ToList();


            // Quarter totals are summed from the month totals, not from the raw rows, with the key
            // packed the same way, e.g. 2024*100 + 2 = 202402. Month is left unset on these rows.
            List<DataEntity> quarterDataSource = monthDataSource.GroupBy(c => c.Year * 100 + c.Quarter).Select(m =>
                {
                    DataEntity d = new DataEntity();
                    d.Year = m.Key / 100;
                    d.Quarter = m.Key - ((m.Key / 100) * 100);
                    d.Time = d.Year + "年" + d.Quarter + "季度";
                    d.TimeType = "季度";
                    d.TotalContractCount = m.Sum(c => c.TotalContractCount);
                    d.TotalContractAmount = m.Sum(c => c.TotalContractAmount);
                    return d;
                }).ToList();


            // Year totals are summed from the quarter totals, so each level depends on the one
            // before it; Month and Quarter are left unset here.
            List<DataEntity> yearDataSource = quarterDataSource.GroupBy(c => c.Year).Select(m =>
                {
                    DataEntity d = new DataEntity();
                    d.Year = m.Key;
                    d.Time = m.Key + "年";
                    d.TimeType = "年";
                    d.TotalContractCount = m.Sum(c => c.TotalContractCount);
                    d.TotalContractAmount = m.Sum(c => c.TotalContractAmount);
                    return d;
                }).ToList();


            //月份统计
            bindData(gcMonth, gvMonth, chartControlMonth, monthDataSource, "月份统计");
            //季度统计
            bindData(gcQuarter, gvQuarter, chartControlQuarter, quarterDataSource, "年份季度同期统计");
            //年份统计
            bindData(gcYear, gvYear, chartControlYear, yearDataSource, "年份统计");
        }


        /// <summary>
        /// 统一统计方法
        /// </summary>
        /// <param name="gc"></param>
        /// <param name="gv"></param>
        /// <param name="cc"></param>
        /// <param name="data"></param>
        /// <param name="title"></param>
        private void bindData(TPGridControl gc, TPGridView gv, ChartControl cc, List<DataEntity> data, string title)
        {
            //原始数据
            gc.DataSource = data;
            // All three views get the same TPName value.
            gv.TPName = "CkeHbTJ1";

            //绘制统计图表
            cc.Titles.Clear();
            // Titles are cleared first, so after this add the new title is always at index 0,
            // which the Indent and alignment lines below rely on.
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Text = title;
            cc.Titles.Add(chartTitle);



            // The two series names are also the keys used to look up the series when points are
            // added below, so they must match exactly.
            Series countSeries = new Series("合同数量统计", DevExpress.XtraCharts.ViewType.Bar);
            Series amountSeries = new Series("合同总额统计", DevExpress.XtraCharts.ViewType.Bar);
            countSeries.Points.Clear();
            amountSeries.Points.Clear();

            // Replacing the series on each call keeps points from piling up across queries. The
            // casts to XYDiagram come after this step because a chart has a Diagram only once
            // series have been added.
            cc.Series.Clear();
            cc.Series.Add(countSeries);
            cc.Series.Add(amountSeries);


            ((XYDiagram)cc.Diagram).AxisY.NumericScaleOptions.GridSpacing = 1;

            ((XYDiagram)cc.Diagram).AxisX.Label.Angle = 00;

            ((XYDiagram)cc.Diagram).AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;


            // Indent and near alignment place the title at the left of the chart rather than
            // centering it.
            cc.Titles[0].Indent = 80;
            cc.Titles[0].TextAlignment = System.Drawing.StringAlignment.Near;



            // Adds one point per row to each series, using the row's Time text as the argument, so
            // bars appear in list order. Count and amount share one Y axis.
            data.ForEach(d =>
            {
                cc.Series["合同数量统计"].Points.Add(new DevExpress.XtraCharts.SeriesPoint(d.Time, d.TotalContractCount));

                cc.Series["合同总额统计"].Points.Add(new DevExpress.XtraCharts.SeriesPoint(d.Time, d.TotalContractAmount));

            });

        }

        /// <summary>
        /// 统计当前数据按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTJ_Click(object sender, EventArgs e)
        {
            // Rejects a missing, blank or "0" selection before parsing. The pickers' text editor
            // is disabled, so any selected value comes from the seeded year list.
            if (ddlBegin.SelectedItem == null || ddlBegin.SelectedItem.ToString().Trim().Length == 0 || ddlBegin.SelectedItem.ToString().Trim() == "0")
            {
                MessageBox.Show("请选择统计开始年份", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ddlEnd.SelectedItem == null || ddlEnd.SelectedItem.ToString().Trim().Length == 0 || ddlEnd.SelectedItem.ToString().Trim() == "0")
            {
                MessageBox.Show("请选择统计结束年份", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int beginYear = int.Parse(ddlBegin.SelectedItem.ToString().Trim());
            int endYear = int.Parse(ddlEnd.SelectedItem.ToString().Trim());

            // Equal years pass this check and take the single-year branch of the query.
            if (beginYear > endYear)
            {
                MessageBox.Show("开始年份不能大于结束年份", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            bindData();

        }

        /// <summary>
        /// 图表显示切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides all three charts, and 1 to 3 show only the month, quarter or year
            // chart.
            int graphState = imageComboBoxEdit1.SelectedIndex;
            switch (graphState)
            {
                case 0:
                    chartControlMonth.Visible = false;
                    chartControlQuarter.Visible = false;
                    chartControlYear.Visible = false;
                    break;
                case 1:
                    chartControlMonth.Visible = true;
                    chartControlYear.Visible = false;
                    chartControlQuarter.Visible = false;
                    break;
                case 2:
                    chartControlMonth.Visible = false;
                    chartControlYear.Visible = false;
                    chartControlQuarter.Visible = true;
                    break;
                case 3:
                    chartControlMonth.Visible = false;
                    chartControlQuarter.Visible = false;
                    chartControlYear.Visible = true;
                    break;

                // Any other index, such as -1 when nothing is selected, leaves the visibility as
                // it is.
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, so disposing it releases the list together with this
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds six tabs, three grids and three charts, and gives each grid view the same five
        /// read-only columns bound by FieldName to the aggregate row properties, with the amount in
        /// N2 format. The tab control is added before the top panel because WinForms docks controls
        /// from the last added to the first. That way the panel takes its 40-pixel strip first and
        /// the tab control fills the rest. The Load handler is hooked up last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this.xtraTabPage4 = new XtraTabPage();
            this.xtraTabPage5 = new XtraTabPage();
            this.xtraTabPage6 = new XtraTabPage();
            this.chartControlMonth = new ChartControl();
            this.chartControlQuarter = new ChartControl();
            this.chartControlYear = new ChartControl();
            this.gcMonth = new TPGridControl();
            this.gvMonth = new TPGridView();
            this.gcQuarter = new TPGridControl();
            this.gvQuarter = new TPGridView();
            this.gcYear = new TPGridControl();
            this.gvYear = new TPGridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.panelControl1 = new PanelControl();
            this.panel1 = new Panel();
            this.ddlEnd = new ComboBoxEdit();
            this.ddlBegin = new ComboBoxEdit();
            this.btnTJ = new SimpleButton();
            this.labEnd = new Label();
            this.labBegin = new Label();
            this.imageComboBoxEdit1 = new ImageComboBoxEdit();
            this.imageList1 = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 40);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(900, 560);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
                this.xtraTabPage1,
                this.xtraTabPage2,
                this.xtraTabPage3,
                this.xtraTabPage4,
                this.xtraTabPage5,
                this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcMonth);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "月份统计";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcQuarter);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "季度统计";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gcYear);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "年份统计";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.chartControlMonth);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "月份图表";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.chartControlQuarter);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "季度图表";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.chartControlYear);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Text = "年份图表";
            // 
            // chartControlMonth
            // 
            this.chartControlMonth.Dock = DockStyle.Fill;
            this.chartControlMonth.Name = "chartControlMonth";
            this.chartControlMonth.TabIndex = 0;
            // 
            // chartControlQuarter
            // 
            this.chartControlQuarter.Dock = DockStyle.Fill;
            this.chartControlQuarter.Name = "chartControlQuarter";
            this.chartControlQuarter.TabIndex = 0;
            // 
            // chartControlYear
            // 
            this.chartControlYear.Dock = DockStyle.Fill;
            this.chartControlYear.Name = "chartControlYear";
            this.chartControlYear.TabIndex = 0;
            // 
            // gcMonth
            // 
            this.gcMonth.Dock = DockStyle.Fill;
            this.gcMonth.MainView = this.gvMonth;
            this.gcMonth.Name = "gcMonth";
            this.gcMonth.TabIndex = 0;
            this.gcMonth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMonth });
            // 
            // gvMonth
            // 
            this.gvMonth.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5});
            this.gvMonth.GridControl = this.gcMonth;
            this.gvMonth.Name = "gvMonth";
            this.gvMonth.OptionsBehavior.Editable = false;
            this.gvMonth.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "统计类型";
            this.gridColumn1.FieldName = "TimeType";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "时间";
            this.gridColumn2.FieldName = "Time";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "年份";
            this.gridColumn3.FieldName = "Year";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "合同数量";
            this.gridColumn4.FieldName = "TotalContractCount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "合同总额";
            this.gridColumn5.DisplayFormat.FormatString = "N2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "TotalContractAmount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gcQuarter
            // 
            this.gcQuarter.Dock = DockStyle.Fill;
            this.gcQuarter.MainView = this.gvQuarter;
            this.gcQuarter.Name = "gcQuarter";
            this.gcQuarter.TabIndex = 0;
            this.gcQuarter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvQuarter });
            // 
            // gvQuarter
            // 
            this.gvQuarter.Columns.AddRange(new GridColumn[] {
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8,
                this.gridColumn9,
                this.gridColumn10});
            this.gvQuarter.GridControl = this.gcQuarter;
            this.gvQuarter.Name = "gvQuarter";
            this.gvQuarter.OptionsBehavior.Editable = false;
            this.gvQuarter.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "统计类型";
            this.gridColumn6.FieldName = "TimeType";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "时间";
            this.gridColumn7.FieldName = "Time";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "年份";
            this.gridColumn8.FieldName = "Year";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "合同数量";
            this.gridColumn9.FieldName = "TotalContractCount";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "合同总额";
            this.gridColumn10.DisplayFormat.FormatString = "N2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "TotalContractAmount";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // gcYear
            // 
            this.gcYear.Dock = DockStyle.Fill;
            this.gcYear.MainView = this.gvYear;
            this.gcYear.Name = "gcYear";
            this.gcYear.TabIndex = 0;
            this.gcYear.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvYear });
            // 
            // gvYear
            // 
            this.gvYear.Columns.AddRange(new GridColumn[] {
                this.gridColumn11,
                this.gridColumn12,
                this.gridColumn13,
                this.gridColumn14,
                this.gridColumn15});
            this.gvYear.GridControl = this.gcYear;
            this.gvYear.Name = "gvYear";
            this.gvYear.OptionsBehavior.Editable = false;
            this.gvYear.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "统计类型";
            this.gridColumn11.FieldName = "TimeType";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "时间";
            this.gridColumn12.FieldName = "Time";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "年份";
            this.gridColumn13.FieldName = "Year";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "合同数量";
            this.gridColumn14.FieldName = "TotalContractCount";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "合同总额";
            this.gridColumn15.DisplayFormat.FormatString = "N2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "TotalContractAmount";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labBegin);
            this.panel1.Controls.Add(this.ddlBegin);
            this.panel1.Controls.Add(this.labEnd);
            this.panel1.Controls.Add(this.ddlEnd);
            this.panel1.Controls.Add(this.btnTJ);
            this.panel1.Controls.Add(this.imageComboBoxEdit1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(3);
            this.panel1.TabIndex = 0;
            // 
            // labBegin
            // 
            this.labBegin.AutoSize = true;
            this.labBegin.Location = new System.Drawing.Point(10, 11);
            this.labBegin.Name = "labBegin";
            this.labBegin.TabIndex = 0;
            this.labBegin.Text = "开始年份：";
            // 
            // ddlBegin
            // 
            this.ddlBegin.Location = new System.Drawing.Point(80, 8);
            this.ddlBegin.Name = "ddlBegin";
            this.ddlBegin.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ddlBegin.Size = new System.Drawing.Size(100, 20);
            this.ddlBegin.TabIndex = 1;
            // 
            // labEnd
            // 
            this.labEnd.AutoSize = true;
            this.labEnd.Location = new System.Drawing.Point(200, 11);
            this.labEnd.Name = "labEnd";
            this.labEnd.TabIndex = 2;
            this.labEnd.Text = "结束年份：";
            // 
            // ddlEnd
            // 
            this.ddlEnd.Location = new System.Drawing.Point(270, 8);
            this.ddlEnd.Name = "ddlEnd";
            this.ddlEnd.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ddlEnd.Size = new System.Drawing.Size(100, 20);
            this.ddlEnd.TabIndex = 3;
            // 
            // btnTJ
            // 
            this.btnTJ.Location = new System.Drawing.Point(390, 6);
            this.btnTJ.Name = "btnTJ";
            this.btnTJ.Size = new System.Drawing.Size(75, 24);
            this.btnTJ.TabIndex = 4;
            this.btnTJ.Text = "统计";
            this.btnTJ.Click += new EventHandler(this.btnTJ_Click);
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(740, 8);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("不显示图表", 0, 0),
                new ImageComboBoxItem("月份图表", 1, 1),
                new ImageComboBoxItem("季度图表", 2, 2),
                new ImageComboBoxItem("年份图表", 3, 3)});
            this.imageComboBoxEdit1.Properties.SmallImages = this.imageList1;
            this.imageComboBoxEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(150, 20);
            this.imageComboBoxEdit1.TabIndex = 5;
            this.imageComboBoxEdit1.SelectedIndexChanged += new EventHandler(this.imageComboBoxEdit1_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CkeHbTJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "CkeHbTJ";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new EventHandler(this.CkeHbTJ_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The designer container that owns imageList1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ChartControl chartControlMonth;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private TPGridControl gcMonth;
        private TPGridView gvMonth;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private XtraTabPage xtraTabPage5;
        private XtraTabPage xtraTabPage6;
        private ChartControl chartControlQuarter;
        private ChartControl chartControlYear;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private TPGridControl gcQuarter;
        private TPGridView gvQuarter;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private TPGridControl gcYear;
        private TPGridView gvYear;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private PanelControl panelControl1;
        private Panel panel1;
        private ComboBoxEdit ddlEnd;
        private ComboBoxEdit ddlBegin;
        private SimpleButton btnTJ;
        private Label labEnd;
        private Label labBegin;
        private ImageComboBoxEdit imageComboBoxEdit1;
        private ImageList imageList1;
    }
}
