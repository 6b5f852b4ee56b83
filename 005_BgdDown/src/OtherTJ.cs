/*
 * Drives a statistics panel that fills year and month pickers and a list of statistic fields on
 * load, then on search or type change queries month, quarter, year and top tables through
 * OtherTjProvider and shows them as bar charts and grids. InitData must run before BindChart and
 * the grid binders, because they read the shared DataTable fields it fills, and every chart binder
 * also reads Data_Top. The focused row of gvTjName supplies two things: the field key that the
 * chart binders match against Data_Top, and the display name that InitUI uses in grid print
 * titles. ddlTjType picks one of two provider query sets (index 0 or 1) and also picks the bar
 * style used for the month and quarter charts. InitUI uses TimeType, FsType and ReportType to
 * decide which tab pages show and which controls are collected for printing.
 */
using BgdCommon;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MainProduct.FormCommon;

namespace BgdDown
{
    /// <summary>
    /// 其他统计报表
    /// </summary>
    public partial class OtherTJ : UserControl
    {
        #region 字段

        /// <summary>
        /// Backing store for TimeType, which InitUI iterates to decide which period pages and grids
        /// to show.
        /// </summary>
        private List<TjType> timeType;
        /// <summary>
        /// Backing store for FsType; InitUI compares it with TjFsType.Window to choose between
        /// collecting controls into PrintColList and storing each control in its tab page's Tag.
        /// </summary>
        private TjFsType fsType;
        /// <summary>
        /// Backing store for ReportType; Load sets it to Chart, and InitUI runs its chart layout
        /// for None or Chart and its grid binding for None or Report.
        /// </summary>
        private TjReportType reportType;
        /// <summary>
        /// Backing store for PrintColList, created empty in the constructor and replaced with a
        /// fresh list on each InitUI pass.
        /// </summary>
        private List<Control> printColList;

        /// <summary>
        /// Results of the last InitData call, one table per period; each is replaced wholesale by
        /// the next query, and the chart and grid binders use whatever is held here at that moment.
        /// </summary>
        private DataTable Data_Month;
        private DataTable Data_Quarter;
        private DataTable Data_Year;
        /// <summary>
        /// InitData assigns this the same DataTable reference as Data_Month, not a copy, so the Mon
        /// column added through it also appears in Data_Month.
        /// </summary>
        private DataTable Convert_Data_MonthValue;
        /// <summary>
        /// Likewise the same instance as Data_Quarter, extended by InitData with an Int32 Quarter
        /// column.
        /// </summary>
        private DataTable Convert_Data_QuarterValue;
        /// <summary>
        /// Top table from GetJzqZhzs: the chart binders match its column 1 against the focused
        /// field key and join on MergerName, and BindZbChart plots column 1 as argument and column
        /// 2 as value.
        /// </summary>
        private DataTable Data_Top;
        /// <summary>
        /// Field list shown in gcTjName: column 0 holds the key that FieldName reads and column 1
        /// the display text that FieldCnName reads; InitData also passes the table to GetJzqZhzs.
        /// </summary>
        private DataTable Data_TypeName = new DataTable() { Columns = { "Key", "Value" } };

        #endregion

        #region 属性

        /// <summary>
        /// 选中的栏目统计字段名称
        /// </summary>
        private string FieldName
        {
            get
            {
                // Reads column 0 of the focused row, so a row must be focused in gvTjName; that is
                // only possible after BindddlTypeName has bound the list.
                return gvTjName.GetFocusedDataRow()[0].ToString();
            }
        }

        /// <summary>
        /// 选中的栏目统计字段显示名称
        /// </summary>
        private string FieldCnName
        {
            get
            {
                // Column 1 of the same focused row; InitUI appends a fixed suffix to it to form
                // the grid print title.
                return gvTjName.GetFocusedDataRow()[1].ToString();
            }
        }

        /// <summary>
        /// 活动报名取前N条的记录数
        /// </summary>
        private int TopCount
        {
            // Fixed cap of 30, handed to every provider query in InitData.
            get { return 30; }
        }

        /// <summary>
        /// 是否限制取前N条记录
        /// </summary>
        private bool IsSub
        {
            // Always true; passed alongside TopCount to each provider query in InitData.
            get { return true; }
        }

        /// <summary>
        /// 需要统计的时间类型
        /// </summary>
        public List<TjType> TimeType
        {
            get { return timeType; }
            private set { timeType = value; }
        }

        /// <summary>
        /// 统计方式（子窗口/TAB）
        /// </summary>
        public TjFsType FsType
        {
            get { return fsType; }
            set { fsType = value; }
        }

        /// <summary>
        /// 统计报表样式（图表/报表）
        /// </summary>
        public TjReportType ReportType
        {
            get { return reportType; }
            set { reportType = value; }
        }

        /// <summary>
        /// Controls collected for printing when FsType is Window; InitUI rebuilds the list, adding
        /// chart and grid controls in TimeType order.
        /// </summary>
        public List<Control> PrintColList
        {
            get { return printColList; }
            private set { printColList = value; }
        }
        #endregion //属性

        public OtherTJ()
        {
            // InitializeComponent must run first, because every line after it touches
            // designer-created controls.
            InitializeComponent();
            tabMonthChart.Enabled = true;
            tabMonthData.Enabled = true;

            tabQuarterChar.Enabled = true;
            tabQuarterData.Enabled = true;

            tabYearChar.Enabled = true;
            tabYearData.Enabled = true;

            // Index 0 selects the first query set in InitData and the side-by-side month and
            // quarter charts in BindChart.
            ddlTjType.SelectedIndex = 0;
            // Wired only after that first pick, which comes before Load fills the field list.
            ddlTjType.SelectedIndexChanged += new EventHandler(ddlTjType_SelectedIndexChanged);

            // PrintColList is therefore non-null from construction onward; InitUI later swaps in a
            // new list.
            printColList = new List<Control>();
        }

        #region 事件处理

        private void OtherTJ_Load(object sender, EventArgs e)
        {
            // InintYear seeds dateBegin and dateEnd, which InitData later reads as the month
            // range; BindddlTypeName fills the list that FieldName and FieldCnName read.
            InintYear();
            BindddlTypeName();
            // Set here after construction, so InitUI would lay out the chart pages and skip its
            // grid-binding branch unless ReportType is changed later.
            ReportType = TjReportType.Chart;
        }
        #endregion

        #region 私有方法

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Queries first, then draws, because BindChart reads the tables InitData has just
            // replaced. The grids are not rebound here; they refresh on ddlTjType or gvTjName
            // changes.
            InitData();
            BindChart();

            // After each search the year-range labels and the combos filled by InintYear are
            // hidden, while the month pickers stay visible.
            labBegin.Visible = false;
            labEnd.Visible = false;
            ddlBegin.Visible = false;
            ddlEnd.Visible = false;
        }

        /// <summary>
        /// 绑定年
        /// </summary>
        private void InintYear()
        {
            // When ddlBegin is null, a standalone editor is created so that the Items.Add calls
            // below still have a target.
            if (ddlBegin == null)
            {
                ddlBegin = new DevExpress.XtraEditors.ComboBoxEdit();
            }
            StaffUserProvider staffUser = new StaffUserProvider();
            // First year with orders, taken from the provider; it is the lower bound of both year
            // lists.
            int firstYear = staffUser.GetFirstOrderYear();
            // Exclusive upper bound for both loops: in December the list runs to next year,
            // otherwise to the current year. With a first year three years back, month 5 gives 4
            // entries (Y-3 to Y) and month 12 gives 5 (Y-3 to Y+1).
            int lastYear = DateTime.Now.Month == 12 ? DateTime.Now.Year + 2 : DateTime.Now.Year + 1;
            // Items are appended to whatever the list already holds.
            for (int i = firstYear; i < lastYear; i++)
            {
                ddlBegin.Properties.Items.Add(i.ToString());
            }
            // Defaults to the current year, which is in the list whenever firstYear is not later
            // than it.
            ddlBegin.SelectedItem = DateTime.Now.Year.ToString();

            if (ddlEnd == null)
            {
                ddlEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            }

            for (int i = firstYear; i < lastYear; i++)
            {
                ddlEnd.Properties.Items.Add(i.ToString());
            }
            // The end combo gets the same year list and the same default as ddlBegin.
            ddlEnd.SelectedItem = DateTime.Now.Year.ToString();
            // Both pickers display and edit only year and month, matching the month granularity of
            // the statistics.
            dateBegin.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateBegin.Properties.DisplayFormat.FormatString = "yyyy-MM";
            dateBegin.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateBegin.Properties.EditFormat.FormatString = "yyyy-MM";
            dateEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM";
            dateEnd.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateEnd.Properties.EditFormat.FormatString = "yyyy-MM";
            // The default window is twelve calendar months ending now: 11 months back plus the
            // current month, e.g. from month 8 of the previous year to month 7.
            dateBegin.DateTime = DateTime.Now.AddMonths(-11);
            dateEnd.DateTime = DateTime.Now;
        }

        /// <summary>
        /// 绑定左下角统计表
        /// </summary>
        private void BindddlTypeName()
        {
            // Sorted by display text (Value) in ascending order; each pair's Key becomes column 0
            // and its Value column 1.
            var sortedTypeNames = from o in Classes.InitData().TypeName
                      orderby o.Value ascending
                      select o;
            // Clearing before refilling keeps repeated calls from stacking duplicate rows.
            Data_TypeName.Rows.Clear();

            foreach (var o in sortedTypeNames)
            {
                Data_TypeName.Rows.Add(new object[] { o.Key, o.Value });
            }

            // AcceptChanges marks the new rows Unchanged, so the table carries no pending Added
            // state when InitData passes it to GetJzqZhzs.
            Data_TypeName.AcceptChanges();

            gcTjName.DataSource = Data_TypeName;
            // When the view reports itself expanded, the first cell of the focused row, the key
            // FieldName reads, is overwritten with this fixed key; this edits the data row and
            // does not move the focus.
            if (gvTjName.IsExpanded)
            {
                gvTjName.SetFocusedRowCellValue(gvTjName.Columns[0], "FSFX");
            }
        }

        /// <summary>
        /// 绑定统计图表
        /// </summary>
        private void BindChart()
        {
            // Index 0 draws side-by-side bars from the Mon and Quarter columns InitData added;
            // index 1 draws stacked bars from the raw tables, with DivName as the argument column.
            if (ddlTjType.SelectedIndex == 0)//网站
            {
                if (Data_Month != null)
                {
                    // The begin and end years passed here are both the current year.
                    BindTbChart(TjType.Month, chartControlMonth, Convert_Data_MonthValue, "Mon", FieldName, DateTime.Now.Year, DateTime.Now.Year);
                }
                if (Data_Quarter != null)
                {
                    BindTbChart(TjType.Quarter, chartControlQuarter, Convert_Data_QuarterValue, "Quarter", FieldName, DateTime.Now.Year, DateTime.Now.Year);
                }
                if (Data_Year != null)
                {
                    // The year chart uses the same binder for both statistic types.
                    BindYearChart(TjType.Year, chartControlYear, Data_Year, FieldName, DateTime.Now.Year, DateTime.Now.Year);
                }
            }
            else
            {
                if (Data_Month != null)
                {
                    BindHbChart(TjType.Month, chartControlMonth, Data_Month, "DivName", FieldName, DateTime.Now.Year, DateTime.Now.Year);
                }
                if (Data_Quarter != null)
                {
                    BindHbChart(TjType.Quarter, chartControlQuarter, Data_Quarter, "DivName", FieldName, DateTime.Now.Year, DateTime.Now.Year);
                }
                if (Data_Year != null)
                {
                    BindYearChart(TjType.Year, chartControlYear, Data_Year, FieldName, DateTime.Now.Year, DateTime.Now.Year);
                }
            }

            // A null Data_Top skips only the overview chart; the binders above read Data_Top
            // without a check, so it must be filled whenever a period table is.
            if (Data_Top != null)
            {
                // The overview chart takes the whole top table, whatever field is focused.
                BindZbChart(Data_Top);
            }
        }

        /// <summary>
        /// 绑定图表
        /// </summary>
        /// <param name="tjt"></param>
        /// <param name="chartCol"></param>
        /// <param name="tjData"></param>
        /// <param name="tjField"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void BindTbChart(TjType tjt, ChartControl chartCol, DataTable tjData, string xBindName, string tjName, int begin, int end)
        {
            // Starts from an empty chart so that repeated binds do not accumulate series.
            chartCol.Series.Clear();

            // A deferred LINQ query: it is re-run against Data_Top on each Count() call and each
            // foreach below, and selects rows whose column 1 equals tjName. Column 1 must hold
            // strings for the cast.
            var list = from s in Data_Top.AsEnumerable() where (string)s[1] == tjName select s;

            int tolCount = 0;

            if (list != null && list.Count() > 0)
            {
                tolCount = list.Count();
            }
            // One color per Data_Top row plus one per matching row. With 5 top rows and 2 matches,
            // 7 colors are made, and cIndex uses indexes 0 to 4.
            Color[] colors = getColors.GetRandColor(Data_Top.Rows.Count + tolCount);

            int cIndex = 0;

            // One series per Data_Top row, in Data_Top order, so row order decides series order
            // and color.
            foreach (DataRow topRow in Data_Top.Rows)
            {
                Series s = new Series();
                s.View = new SideBySideBarSeriesView();
                // Series start unchecked in the legend, but the user can check them there.
                s.CheckedInLegend = false;
                s.CheckableInLegend = true;
                s.ValueScaleType = ScaleType.Numerical;
                s.ArgumentScaleType = ScaleType.Qualitative;
                s.ValueDataMembers.AddRange(new string[] { "TotalNumber" });
                s.ArgumentDataMember = "MergerName";
                // Point labels show both argument and value, with values formatted as whole
                // numbers (precision 0).
                s.PointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
                // The tooltip shows the argument, then 年, then the value.
                s.ToolTipPointPattern = "{A}年 {V}";
                s.ShowInLegend = true;
                s.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                s.PointOptions.ValueNumericOptions.Precision = 0;
                s.View.Color = colors[cIndex];
                // Added before its points: a chart without series has no diagram, and the
                // constant line below needs one.
                chartCol.Series.Add(s);

                // Finds the first tjData row with the same MergerName, and the break at the end
                // stops there, so each series gets at most one point. MergerName must be a boxed
                // Int32 in both tables, because unboxing another numeric type with (int) throws
                // InvalidCastException.
                foreach (DataRow dataRow in tjData.Rows)
                {
                    if ((int)dataRow["MergerName"] == (int)topRow["MergerName"])
                    {
                        switch (tjt)
                        {
                            case TjType.Month:
                                // Month points use the integer in the xBindName column as
                                // argument, e.g. Mon 7 for a row from the seventh month.
                                s.Points.Add(new SeriesPoint((int)dataRow[xBindName], dataRow["TotalNumber"]));
                                break;
                            case TjType.Quarter:
                                // Quarter points get a text argument; a Quarter value of 2 yields
                                // 第2季度.
                                s.Points.Add(new SeriesPoint("第" + dataRow[xBindName].ToString() + "季度", dataRow["TotalNumber"]));
                                break;
                        }
                        if (list != null)
                        {
                            // Each matching top row adds something that depends on the period: a
                            // separate single-point series for months, or a constant line for
                            // quarters.
                            foreach (DataRow re in list)
                            {
                                int value;
                                if ((int)re["MergerName"] == (int)dataRow["MergerName"])
                                {
                                    switch (tjt)
                                    {
                                        case TjType.Month:
                                            // The extra series uses the same color index as its
                                            // parent, so it draws in the same color as its top
                                            // row's series.
                                            Series ss = new Series();
                                            ss.CheckedInLegend = false;
                                            ss.CheckableInLegend = true;
                                            ss.View = new SideBySideBarSeriesView();
                                            ss.ValueDataMembers.AddRange(new string[] { "TotalNumber" });
                                            ss.ValueScaleType = ScaleType.Numerical;
                                            ss.ArgumentScaleType = ScaleType.Qualitative;
                                            ss.ArgumentDataMember = "MergerName";

                                            ss.ToolTipPointPattern = "{A}年 {V}";
                                            ss.ShowInLegend = true;
                                            ss.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                                            ss.PointOptions.ValueNumericOptions.Precision = 0;
                                            ss.View.Color = colors[cIndex];
                                            // Reads Mon directly rather than xBindName, so this
                                            // path needs the Mon column that InitData adds.
                                            ss.Points.Add(new SeriesPoint((int)dataRow["Mon"], dataRow["TotalNumber"]));

                                            ss.PointOptions.PointView = PointView.ArgumentAndValues;
                                            chartCol.Series.Add(ss);
                                            break;
                                        case TjType.Quarter:
                                            // The as-cast yields null if the diagram is not an
                                            // XYDiagram, so this chart must carry an XY diagram.
                                            XYDiagram diagram = chartCol.Diagram as XYDiagram;
                                            // Clearing before each add means that only the
                                            // constant line from the last matching top row stays
                                            // on the axis.
                                            diagram.AxisY.ConstantLines.Clear();
                                            // The line sits at this row's TotalNumber, not at a
                                            // mean computed here; a TotalNumber of 120 places it
                                            // at 120.
                                            value = Convert.ToInt32(dataRow["TotalNumber"]);
                                            if (list.Count() > 0)
                                            {
                                                // Moves the legend below the chart, laid out left to
                                                // right over at most 80 percent of the width.
                                                chartCol.Legend.Direction = LegendDirection.LeftToRight;
                                                chartCol.Legend.MaxHorizontalPercentage = 80.0;
                                                chartCol.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                                                chartCol.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                                                DevExpress.XtraCharts.ConstantLine axisLine = new DevExpress.XtraCharts.ConstantLine("平均", value);
                                                axisLine.AxisValueSerializable = value.ToString();
                                                axisLine.Title.Font = new Font("宋体", 9, FontStyle.Regular);
                                                axisLine.Title.TextColor = Color.Blue;
                                                axisLine.Title.Visible = true;
                                                axisLine.Title.Alignment = ConstantLineTitleAlignment.Near;
                                                axisLine.Color = Color.Red;

                                                diagram.AxisY.ConstantLines.Add(axisLine);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        // Stops at the first matching tjData row.
                        break;
                    }
                }
                // The index advances for every top row, whether or not a match was found, so
                // colors stay aligned with Data_Top rows.
                cIndex++;
            }
        }

        /// <summary>
        /// 绑定横条图
        /// </summary>
        /// <param name="tjt"></param>
        /// <param name="chartCol"></param>
        /// <param name="tjData"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void BindHbChart(TjType tjt, ChartControl chartCol, DataTable tjData, string xBindName, string tjName, int begin, int end)
        {
            // Works like BindTbChart, but the main series use stacked bars; the extra month series
            // stay side-by-side.
            chartCol.Series.Clear();

            var list = from s in Data_Top.AsEnumerable() where (string)s[1] == tjName select s;

            int tolCount = 0;

            if (list != null && list.Count() > 0)
            {
                tolCount = list.Count();
            }
            Color[] colors = getColors.GetRandColor(Data_Top.Rows.Count + tolCount);

            int cIndex = 0;

            foreach (DataRow topRow in Data_Top.Rows)
            {
                Series s = new Series();
                // Stacked view: series that share an argument pile onto one bar.
                s.View = new StackedBarSeriesView();
                s.CheckedInLegend = false;
                s.CheckableInLegend = true;
                s.ValueScaleType = ScaleType.Numerical;
                s.ArgumentScaleType = ScaleType.Qualitative;
                s.ValueDataMembers.AddRange(new string[] { "TotalNumber" });
                s.ArgumentDataMember = "MergerName";
                s.PointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
                s.ToolTipPointPattern = "{A}年 {V}";
                s.ShowInLegend = true;
                s.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                s.PointOptions.ValueNumericOptions.Precision = 0;
                s.View.Color = colors[cIndex];
                // Added before its points: a chart without series has no diagram, and the
                // constant line below needs one.
                chartCol.Series.Add(s);

                foreach (DataRow dataRow in tjData.Rows)
                {
                    // Same MergerName join as in BindTbChart, with the same Int32 requirement on
                    // both tables.
                    if ((int)dataRow["MergerName"] == (int)topRow["MergerName"])
                    {
                        switch (tjt)
                        {
                            case TjType.Month:
                                // The argument is read from xBindName, which BindChart passes as
                                // DivName, and is cast to int, so that column must hold Int32
                                // values.
                                s.Points.Add(new SeriesPoint((int)dataRow[xBindName], dataRow["TotalNumber"]));
                                break;
                            case TjType.Quarter:
                                s.Points.Add(new SeriesPoint("第" + dataRow[xBindName].ToString() + "季度", dataRow["TotalNumber"]));
                                break;
                        }
                        if (list != null)
                        {
                            foreach (DataRow re in list)
                            {
                                // Unlike BindTbChart, the break after this block stops at the
                                // first matching top row, so at most one extra month series or
                                // constant line is made per tjData match.
                                if ((int)re["MergerName"] == (int)dataRow["MergerName"])
                                {
                                    int value;
                                    switch (tjt)
                                    {
                                        case TjType.Month:

                                            Series ss = new Series();
                                            ss.CheckedInLegend = false;

                                            ss.CheckableInLegend = true;
                                            ss.View = new SideBySideBarSeriesView();

                                            ss.ValueDataMembers.AddRange(new string[] { "TotalNumber" });
                                            ss.ValueScaleType = ScaleType.Numerical;
                                            ss.ArgumentScaleType = ScaleType.Qualitative;

                                            ss.ArgumentDataMember = "MergerName";

                                            ss.ToolTipPointPattern = "{A}年 {V}";
                                            ss.ShowInLegend = true;
                                            ss.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                                            ss.PointOptions.ValueNumericOptions.Precision = 0;
                                            ss.View.Color = colors[cIndex];
                                            ss.Points.Add(new SeriesPoint((int)dataRow["Mon"], dataRow["TotalNumber"]));

                                            chartCol.Series.Add(ss);

                                            break;
                                        case TjType.Quarter:
                                            XYDiagram diagram = chartCol.Diagram as XYDiagram;
                                            // Cleared on each match, so after the loop the axis
                                            // holds the line for the last series that found a
                                            // match.
                                            diagram.AxisY.ConstantLines.Clear();
                                            value = Convert.ToInt32(dataRow["TotalNumber"]);
                                            if (list.Count() > 0)
                                            {
                                                chartCol.Legend.Direction = LegendDirection.LeftToRight;
                                                chartCol.Legend.MaxHorizontalPercentage = 80.0;
                                                chartCol.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                                                chartCol.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;

                                                DevExpress.XtraCharts.ConstantLine axisLine = new DevExpress.XtraCharts.ConstantLine("平均", value);
                                                axisLine.AxisValueSerializable = value.ToString();
                                                axisLine.Title.Font = new Font("宋体", 9, FontStyle.Regular);
                                                axisLine.Title.TextColor = Color.Blue;
                                                axisLine.Title.Visible = true;
                                                axisLine.Title.Alignment = ConstantLineTitleAlignment.Near;
                                                axisLine.Color = Color.Red;

                                                diagram.AxisY.ConstantLines.Add(axisLine);
                                            }
                                            break;
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
                cIndex++;
            }
        }

        /// <summary>
        /// 绑定年
        /// </summary>
        /// <param name="tjt"></param>
        /// <param name="chartCol"></param>
        /// <param name="tjData"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void BindYearChart(TjType tjt, ChartControl chartCol, DataTable tjData, string tjName, int begin, int end)
        {
            // Year chart for both statistic types: one side-by-side series per Data_Top row, each
            // with a single year point.
            chartCol.Series.Clear();
            var list = from s in Data_Top.AsEnumerable() where (string)s[1] == tjName select s;
            int tolCount = 0;

            if (list != null && list.Count() > 0)
            {
                tolCount = list.Count();
            }
            Color[] colors = getColors.GetRandColor(Data_Top.Rows.Count + tolCount);

            int cIndex = 0;

            foreach (DataRow topRow in Data_Top.Rows)
            {
                Series s = new Series();
                s.View = new SideBySideBarSeriesView();
                s.CheckedInLegend = false;
                s.CheckableInLegend = true;
                s.ValueScaleType = ScaleType.Numerical;
                s.ArgumentScaleType = ScaleType.Qualitative;
                s.ValueDataMembers.AddRange(new string[] { "TotalNumber" });
                s.ArgumentDataMember = "MergerName";
                s.PointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
                s.ToolTipPointPattern = "{A}年 {V}";
                s.ShowInLegend = true;
                s.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                s.PointOptions.ValueNumericOptions.Precision = 0;
                s.View.Color = colors[cIndex];
                // Added before its points: a chart without series has no diagram, and the
                // constant line below needs one.
                chartCol.Series.Add(s);

                foreach (DataRow dataRow in tjData.Rows)
                {
                    // Takes the first tjData row whose MergerName equals the top row's; the break
                    // below ends the scan there.
                    if ((int)dataRow["MergerName"] == (int)topRow["MergerName"])
                    {
                        // The argument is the year followed by 年, so a Year value Y yields the
                        // text Y年. TotalNumber must be a boxed Int32 for the (int) unbox.
                        s.Points.Add(new SeriesPoint(dataRow["Year"].ToString() + "年", (int)dataRow["TotalNumber"]));
                        if (list != null)
                        {
                            foreach (DataRow re in list)
                            {
                                // At most one constant line per series because of the break, and
                                // each one clears the previous, so the last matching series
                                // decides the line.
                                if ((int)re["MergerName"] == (int)dataRow["MergerName"])
                                {
                                    XYDiagram diagram = chartCol.Diagram as XYDiagram;

                                    diagram.AxisY.ConstantLines.Clear();

                                    int value = Convert.ToInt32(dataRow["TotalNumber"]);
                                    if (list.Count() > 0)
                                    {
                                        chartCol.Legend.Direction = LegendDirection.LeftToRight;
                                        chartCol.Legend.MaxHorizontalPercentage = 80.0; // Set the legend max horizontal size to 80% of the chart
                                        chartCol.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                                        chartCol.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;

                                        DevExpress.XtraCharts.ConstantLine axisLine = new DevExpress.XtraCharts.ConstantLine("平均", value);
                                        axisLine.AxisValueSerializable = value.ToString();

                                        axisLine.Title.Font = new Font("宋体", 9, FontStyle.Regular);
                                        axisLine.Title.TextColor = Color.Blue;
                                        axisLine.Title.Visible = true;
                                        axisLine.Title.Alignment = ConstantLineTitleAlignment.Near;

                                        axisLine.Color = Color.Red;

                                        diagram.AxisY.ConstantLines.Add(axisLine);
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
                cIndex++;
            }
        }

        /// <summary>
        /// 绑定综合最值图
        /// </summary>
        /// <param name="zbData"></param>
        private void BindZbChart(DataTable zbData)
        {
            // Overview chart: a single series whose points each get their own color, rather than
            // one series per row.
            chartControlZb.ForeColor = Color.Black;
            Series series = new Series();

            chartControlZb.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            chartControlZb.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
            chartControlZb.Legend.Direction = LegendDirection.LeftToRight;

            // Colors are sized to the row count, so point i always takes colors[i].
            Color[] colors = getColors.GetRandColor(zbData.Rows.Count);
            for (int i = 0; i < zbData.Rows.Count; i++)
            {
                SeriesPoint point = new SeriesPoint(zbData.Rows[i][1].ToString().Trim(), new double[] { Convert.ToDouble(zbData.Rows[i][2]) });
                point.Color = colors[i];
                series.Points.Add(point);
            }

            // Old series are cleared only after the new series is built, then replaced in one
            // step.
            chartControlZb.Series.Clear();
            chartControlZb.Series.Add(series);
            // Labels show the argument text only.
            series.Label.TextPattern = "{A}";
            // Enables hit testing so that clicks and hovers at run time can resolve to points.
            chartControlZb.RuntimeHitTesting = true;
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <param name="tjt"></param>
        /// <param name="sourceDt"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void BindGrid(TjType tjt, DataTable sourceDt, string tjName, int begin, int end)
        {
            TPGridControl gc = null;
            TPGridView gv = null;

            // Maps the period to its grid and view; a value other than Month, Quarter or Year
            // leaves both null for the call below.
            switch (tjt)
            {
                case TjType.Month:
                    gc = gcMonth;
                    gv = gvMonth;
                    break;
                case TjType.Quarter:
                    gc = gcQuarter;
                    gv = gvQuarter;
                    break;
                case TjType.Year:
                    gc = gcYear;
                    gv = gvYear;
                    break;
            }

            // Only the grid pair and title are passed on; begin and end go no further.
            this.BindGrid(gc, gv, sourceDt, tjName);
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <param name="gc"></param>
        /// <param name="gv"></param>
        /// <param name="dataSource"></param>
        /// <param name="title"></param>
        private void BindGrid(TPGridControl gc, TPGridView gv, object dataSource, string title)
        {
            // Print titles are set on all three views on every call, not just on gv, so the title
            // from the latest call applies to all of them.
            gvMonth.PrintTitleBegin = title;
            gvQuarter.PrintTitleBegin = title;
            gvYear.PrintTitleBegin = title;

            // The title end comes from the current date: the month view gets year and month, e.g.
            // Y年7月 in month 7, and the quarter view gets the result of
            // BasicRuleProvider.CalculateSeason for now.
            gvMonth.PrintTitleEnd = DateTime.Now.Year.ToString() + "年" + DateTime.Now.Month.ToString() + "月";
            gvQuarter.PrintTitleEnd = DateTime.Now.Year.ToString() + "年第" + BasicRuleProvider.CalculateSeason(DateTime.Now).ToString() + "季度";
            gvYear.PrintTitleEnd = DateTime.Now.Year.ToString() + "年";

            // All three grids export under the same file name.
            gcMonth.ExportFileName = "统计报表";
            gcQuarter.ExportFileName = "统计报表";
            gcYear.ExportFileName = "统计报表";

            GridColumn column;
            // Columns are rebuilt from scratch on each call. VisibleIndex is set to the count
            // before each Add, which gives positions 0 to 5 in add order.
            gv.Columns.Clear();

            column = new GridColumn();
            column.Name = "MergerName";
            column.FieldName = "MergerName";
            column.Caption = "市场方";
            column.VisibleIndex = gv.Columns.Count;
            gv.Columns.Add(column);

            column = new GridColumn();
            column.Name = "MergerTypeName";
            column.FieldName = "MergerTypeName";
            column.Caption = "净增值";
            column.VisibleIndex = gv.Columns.Count;
            gv.Columns.Add(column);

            column = new GridColumn();
            column.Name = "TotalNumber";
            column.FieldName = "TotalNumber";
            column.Caption = "数量";
            column.VisibleIndex = gv.Columns.Count;
            gv.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Jzq";
            column.FieldName = "Jzq";
            column.Caption = "净增值";
            column.VisibleIndex = gv.Columns.Count;
            gv.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Jcq";
            column.FieldName = "Jcq";
            column.Caption = "净超值";
            column.VisibleIndex = gv.Columns.Count;
            gv.Columns.Add(column);

            column = new GridColumn();
            column.Name = "RankNum";
            column.FieldName = "RankNum";
            column.Caption = "排名";
            column.VisibleIndex = gv.Columns.Count;
            gv.Columns.Add(column);

            // Widens the row indicator to 35 pixels.
            gv.IndicatorWidth = 35;

            // The data source is set last, after the columns exist.
            gc.DataSource = dataSource;
        }

        /// <summary>
        /// 初始化统计数据
        /// </summary>
        private void InitData()
        {
            // Each branch fetches three fresh tables; an index other than 0 or 1 keeps the
            // previous ones.
            switch (ddlTjType.SelectedIndex)
            {
                case 0:
                    Data_Month = new OtherTjProvider().StatisicMonthFsDataTable(dateBegin.DateTime, dateEnd.DateTime, IsSub, TopCount);
                    // Current quarter by integer division: month 7 gives (7-1)/3+1 = 3, and month
                    // 12 gives 4.
                    Data_Quarter = new OtherTjProvider().StatisicQuarterFsDataTable((DateTime.Now.Month - 1) / 3 + 1, DateTime.Now.Year, IsSub, TopCount);
                    // Five calendar years ending with the current one, from four years back to
                    // now.
                    Data_Year = new OtherTjProvider().StatisicYearFsDataTable(DateTime.Now.AddYears(-4).Year, DateTime.Now.Year, IsSub, TopCount);

                    break;
                case 1:
                    Data_Month = new OtherTjProvider().StatisicMonthDivnumDataTable(dateBegin.DateTime, dateEnd.DateTime, IsSub, TopCount);
                    Data_Quarter = new OtherTjProvider().StatisicQuarterDivNumDataTable((DateTime.Now.Month - 1) / 3 + 1, DateTime.Now.Year, IsSub, TopCount);
                    Data_Year = new OtherTjProvider().StatisicYearDivNumDataTable(DateTime.Now.AddYears(-4).Year, DateTime.Now.Year, IsSub, TopCount);
                    break;
            }

            // Only a column definition; it is added below if the table lacks a Mon column.
            DataColumn monColumn = new DataColumn();
            monColumn.DataType = System.Type.GetType("System.Int32");
            monColumn.ColumnName = "Mon";

            // An alias, not a copy, so changes made through it land in Data_Month.
            Convert_Data_MonthValue = Data_Month;
            // The fill is skipped when the table already has Mon, so a table is never extended
            // twice.
            if (Convert_Data_MonthValue.Columns.Contains(monColumn.ColumnName) == false)
            {
                Convert_Data_MonthValue.Columns.Add(monColumn);
                for (int i = 0; i < Data_Month.Rows.Count; i++)
                {
                    // Month must hold a DateTime in every row; a DBNull gives a null Nullable, and
                    // its Value throws InvalidOperationException. A Month in the seventh month
                    // stores Mon 7.
                    Convert_Data_MonthValue.Rows[i]["Mon"] = (Convert_Data_MonthValue.Rows[i]["Month"] as DateTime?).Value.Month;
                }
            }

            DataColumn quarterColumn = new DataColumn();
            quarterColumn.DataType = System.Type.GetType("System.Int32");
            quarterColumn.ColumnName = "Quarter";

            Convert_Data_QuarterValue = Data_Quarter;
            if (Convert_Data_QuarterValue.Columns.Contains(quarterColumn.ColumnName) == false)
            {
                Convert_Data_QuarterValue.Columns.Add(quarterColumn);
                for (int i = 0; i < Data_Quarter.Rows.Count; i++)
                {
                    // Here Month is unboxed as decimal, so the quarter table's Month must be a
                    // boxed decimal; CalculateSeason turns it into a TimeSeaon whose Quarter fills
                    // the new column.
                    TimeSeaon season = BasicRuleProvider.CalculateSeason((decimal)Convert_Data_QuarterValue.Rows[i]["Month"]);

                    Convert_Data_QuarterValue.Rows[i]["Quarter"] = season.Quarter;
                }
            }

            // The top table spans the same picker range as the month query, takes the field list,
            // and is fetched for both type indexes.
            Data_Top = new OtherTjProvider().GetJzqZhzs(Data_TypeName, dateBegin.DateTime, dateEnd.DateTime, false);
        }

        /// <summary>
        /// 获取最值类型的公开名称
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="e"></param>
        /// <returns></returns>
        public static T GetAttribute<T>(Enum e) where T : Attribute
        {
            // Reflection lookup: finds the enum field named by ToString() and returns its first T
            // attribute, ignoring inherited attributes.
            var type = e.GetType();
            var member = type.GetMember(e.ToString());
            // A combined flags value or an undefined number produces a ToString() that names no
            // field, e.g. 3 for an enum without that value, so no member is found and the method
            // throws.
            if (member.Length == 1)
            {
                var attributes = (T[])member[0].GetCustomAttributes(typeof(T), false);
                if (attributes.Length > 0)
                    return attributes[0];
            }
            // Thrown both when the member is missing and when it carries no T attribute.
            throw new Exception("没有找到公开名称");
        }

        /// <summary>
        /// 初始化grid列
        /// </summary>
        private void InitGridColumn()
        {
            // Each view's Tag holds its grid control, so code that has only the view can reach the
            // grid.
            gvMonth.Tag = gcMonth;
            gvQuarter.Tag = gcQuarter;
            gvYear.Tag = gcYear;

            GridColumn column;
            // Seven columns per view, DivName first; BindGrid later clears and rebuilds the
            // columns of whichever view it binds, with six columns and no DivName.
            gvMonth.Columns.Clear();

            column = new GridColumn();
            column.Name = "DivName";
            column.FieldName = "DivName";
            column.Caption = "省份";
            column.VisibleIndex = gvMonth.Columns.Count;
            gvMonth.Columns.Add(column);

            column = new GridColumn();
            column.Name = "MergerName";
            column.FieldName = "MergerName";
            column.Caption = "市场方";
            column.VisibleIndex = gvMonth.Columns.Count;
            gvMonth.Columns.Add(column);

            column = new GridColumn();
            column.Name = "MergerTypeName";
            column.FieldName = "MergerTypeName";
            column.Caption = "净增值";
            column.VisibleIndex = gvMonth.Columns.Count;
            gvMonth.Columns.Add(column);

            column = new GridColumn();
            column.Name = "TotalNumber";
            column.FieldName = "TotalNumber";
            column.Caption = "数量";
            column.VisibleIndex = gvMonth.Columns.Count;
            gvMonth.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Jzq";
            column.FieldName = "Jzq";
            column.Caption = "净增值";
            column.VisibleIndex = gvMonth.Columns.Count;
            gvMonth.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Jcq";
            column.FieldName = "Jcq";
            column.Caption = "净超值";
            column.VisibleIndex = gvMonth.Columns.Count;
            gvMonth.Columns.Add(column);

            column = new GridColumn();
            column.Name = "RankNum";
            column.FieldName = "RankNum";
            column.Caption = "排名";
            column.VisibleIndex = gvMonth.Columns.Count;
            gvMonth.Columns.Add(column);

            gvQuarter.Columns.Clear();

            column = new GridColumn();
            column.Name = "DivName";
            column.FieldName = "DivName";
            column.Caption = "省";
            column.VisibleIndex = gvQuarter.Columns.Count;
            gvQuarter.Columns.Add(column);

            column = new GridColumn();
            column.Name = "MergerName";
            column.FieldName = "MergerName";
            column.Caption = "市场方";
            column.VisibleIndex = gvQuarter.Columns.Count;
            gvQuarter.Columns.Add(column);

            column = new GridColumn();
            column.Name = "MergerTypeName";
            column.FieldName = "MergerTypeName";
            column.Caption = "净增值";
            column.VisibleIndex = gvQuarter.Columns.Count;
            gvQuarter.Columns.Add(column);

            column = new GridColumn();
            column.Name = "TotalNumber";
            column.FieldName = "TotalNumber";
            column.Caption = "数量";
            column.VisibleIndex = gvQuarter.Columns.Count;
            gvQuarter.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Jzq";
            column.FieldName = "Jzq";
            column.Caption = "净增值";
            column.VisibleIndex = gvQuarter.Columns.Count;
            gvQuarter.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Jcq";
            column.FieldName = "Jcq";
            column.Caption = "净超值";
            column.VisibleIndex = gvQuarter.Columns.Count;
            gvQuarter.Columns.Add(column);

            column = new GridColumn();
            column.Name = "RankNum";
            column.FieldName = "RankNum";
            column.Caption = "排名";
            column.VisibleIndex = gvQuarter.Columns.Count;
            gvQuarter.Columns.Add(column);

            gvYear.Columns.Clear();

            column = new GridColumn();
            column.Name = "DivName";
            column.FieldName = "DivName";
            column.Caption = "省";
            column.VisibleIndex = gvYear.Columns.Count;
            gvYear.Columns.Add(column);

            column = new GridColumn();
            column.Name = "MergerName";
            column.FieldName = "MergerName";
            column.Caption = "市场方";
            column.VisibleIndex = gvYear.Columns.Count;
            gvYear.Columns.Add(column);

            column = new GridColumn();
            column.Name = "MergerTypeName";
            column.FieldName = "MergerTypeName";
            column.Caption = "净增值";
            column.VisibleIndex = gvYear.Columns.Count;
            gvYear.Columns.Add(column);

            column = new GridColumn();
            column.Name = "TotalNumber";
            column.FieldName = "TotalNumber";
            column.Caption = "数量";
            column.VisibleIndex = gvYear.Columns.Count;
            gvYear.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Jzq";
            column.FieldName = "Jzq";
            column.Caption = "净增值";
            column.VisibleIndex = gvYear.Columns.Count;
            gvYear.Columns.Add(column);

            column = new GridColumn();
            column.Name = "Jcq";
            column.FieldName = "Jcq";
            column.Caption = "净超值";
            column.VisibleIndex = gvYear.Columns.Count;
            gvYear.Columns.Add(column);

            column = new GridColumn();
            column.Name = "RankNum";
            column.FieldName = "RankNum";
            column.Caption = "排名";
            column.VisibleIndex = gvYear.Columns.Count;
            gvYear.Columns.Add(column);
        }

        private void SetTabPageTitle()
        {
            // Every page is hidden, disabled and retitled, and InitUI then re-enables only the
            // periods in TimeType, so this must run before that loop. Chart pages use image index
            // 0 and data pages index 1.
            tabMonthChart.Hide();
            tabMonthChart.PageEnabled = false;
            tabMonthChart.ImageIndex = 0;
            tabMonthChart.Text = "月 - 图表";

            tabMonthData.Hide();
            tabMonthData.PageEnabled = false;
            tabMonthData.ImageIndex = 1;
            tabMonthData.Text = "月 - 表格";

            tabQuarterChar.Hide();
            tabQuarterChar.PageEnabled = false;
            tabQuarterChar.ImageIndex = 0;
            tabQuarterChar.Text = "季度 统计图表";

            tabQuarterData.Hide();
            tabQuarterData.PageEnabled = false;
            tabQuarterData.ImageIndex = 1;
            tabQuarterData.Text = "季度 统计数据";

            tabYearChar.Hide();
            tabYearChar.PageEnabled = false;
            tabYearChar.ImageIndex = 0;
            tabYearChar.Text = "年 - 图表";

            tabYearData.Hide();
            tabYearData.PageEnabled = false;
            tabYearData.ImageIndex = 1;
            tabYearData.Text = "年 - 表格";
        }

        private void InitUI()
        {
            // No type chosen: show an error and stop before any layout change.
            if (ddlTjType.SelectedIndex < 0)
            {
                MessageDxUtil.ShowError("请选择统计类型");
                return;
            }
            switch (ddlTjType.SelectedIndex)
            {
                case 0:
                    // A fresh list on each pass, so controls from an earlier layout are not
                    // printed again.
                    PrintColList = new List<Control>();
                    // Base columns come first; any BindGrid call below replaces them for the grid
                    // it binds.
                    InitGridColumn();
                    // The empty catch swallows any exception from layout or binding, leaving pages
                    // in whatever state they had reached.
                    try
                    {
                        if (this.ReportType == TjReportType.None || this.ReportType == TjReportType.Chart)
                        {
                            SetTabPageTitle();
                            // TimeType must be set before this runs; a null list throws here, and
                            // the catch ends the pass silently.
                            foreach (TjType type in this.TimeType)
                            {
                                switch (type)
                                {
                                    case TjType.Month:
                                        tabMonthChart.Show();
                                        tabMonthChart.PageEnabled = true;

                                        tabMonthData.Show();
                                        tabMonthData.PageEnabled = true;
                                        // Window mode collects the chart and grid for printing;
                                        // otherwise each tab page keeps its own control in Tag.
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(chartControlMonth);
                                            PrintColList.Add(gcMonth);
                                        }
                                        else
                                        {
                                            tabMonthChart.Tag = chartControlMonth;
                                            tabMonthData.Tag = gcMonth;
                                        }
                                        break;
                                    case TjType.Quarter:
                                        tabQuarterChar.Show();
                                        tabQuarterChar.PageEnabled = true;

                                        tabQuarterData.Show();
                                        tabQuarterData.PageEnabled = true;
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(chartControlQuarter);
                                            PrintColList.Add(gcQuarter);
                                        }
                                        else
                                        {
                                            tabQuarterChar.Tag = chartControlQuarter;
                                            tabQuarterData.Tag = gcQuarter;
                                        }

                                        break;
                                    case TjType.Year:
                                        tabYearChar.Show();
                                        tabYearChar.PageEnabled = true;

                                        tabYearData.Show();
                                        tabYearData.PageEnabled = true;

                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(chartControlYear);
                                            PrintColList.Add(gcYear);
                                        }
                                        else
                                        {
                                            tabYearChar.Tag = chartControlYear;
                                            tabYearData.Tag = gcYear;
                                        }

                                        break;
                                }
                            }

                            // Selects the first enabled page in the tab control's page order,
                            // which need not be the first period listed in TimeType.
                            foreach (XtraTabPage page in xtraTabControl1.TabPages)
                            {
                                if (page.PageEnabled == true)
                                {
                                    xtraTabControl1.SelectedTabPage = page;
                                    break;
                                }
                            }
                        }
                        // With ReportType None both branches run, so in Window mode each grid is
                        // added to PrintColList a second time here.
                        if (this.ReportType == TjReportType.None || this.ReportType == TjReportType.Report)
                        {
                            foreach (TjType type in this.TimeType)
                            {
                                switch (type)
                                {
                                    case TjType.Month:
                                        // In this branch the month grid is bound only in Window
                                        // mode, while the quarter and year grids are bound in both
                                        // modes.
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(gcMonth);
                                            // The print title is the focused field's display name
                                            // plus a fixed suffix.
                                            BindGrid(TjType.Month, Data_Month, FieldCnName + "统计", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
                                        }
                                        break;
                                    case TjType.Quarter:
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(gcQuarter);
                                        }
                                        BindGrid(TjType.Quarter, Data_Quarter, FieldCnName + "统计", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
                                        break;
                                    case TjType.Year:
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(gcYear);
                                        }
                                        BindGrid(TjType.Year, Data_Year, FieldCnName + "统计", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
                                        break;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                // Same page layout as case 0; only the report branch differs in which grids bind
                // in which mode.
                case 1:
                    PrintColList = new List<Control>();
                    InitGridColumn();
                    try
                    {
                        if (this.ReportType == TjReportType.None || this.ReportType == TjReportType.Chart)
                        {
                            SetTabPageTitle();
                            foreach (TjType type in this.TimeType)
                            {
                                switch (type)
                                {
                                    case TjType.Month:
                                        tabMonthChart.Show();
                                        tabMonthChart.PageEnabled = true;

                                        tabMonthData.Show();
                                        tabMonthData.PageEnabled = true;
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(chartControlMonth);
                                            PrintColList.Add(gcMonth);
                                        }
                                        else
                                        {
                                            tabMonthChart.Tag = chartControlMonth;
                                            tabMonthData.Tag = gcMonth;
                                        }

                                        break;
                                    case TjType.Quarter:
                                        tabQuarterChar.Show();
                                        tabQuarterChar.PageEnabled = true;

                                        tabQuarterData.Show();
                                        tabQuarterData.PageEnabled = true;
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(chartControlQuarter);
                                            PrintColList.Add(gcQuarter);
                                        }
                                        else
                                        {
                                            tabQuarterChar.Tag = chartControlQuarter;
                                            tabQuarterData.Tag = gcQuarter;
                                        }
                                        break;
                                    case TjType.Year:
                                        tabYearChar.Show();
                                        tabYearChar.PageEnabled = true;

                                        tabYearData.Show();
                                        tabYearData.PageEnabled = true;
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(chartControlYear);
                                            PrintColList.Add(gcYear);
                                        }
                                        else
                                        {
                                            tabYearChar.Tag = chartControlYear;
                                            tabYearData.Tag = gcYear;
                                        }
                                        break;
                                }
                            }

                            foreach (XtraTabPage page in xtraTabControl1.TabPages)
                            {
                                if (page.PageEnabled == true)
                                {
                                    xtraTabControl1.SelectedTabPage = page;
                                    break;
                                }
                            }
                        }

                        if (this.ReportType == TjReportType.None || this.ReportType == TjReportType.Report)
                        {
                            foreach (TjType type in this.TimeType)
                            {
                                switch (type)
                                {
                                    case TjType.Month:
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(gcMonth);
                                        }
                                        // Here the month and quarter grids bind in both modes, and
                                        // the year grid only in Window mode.
                                        BindGrid(TjType.Month, Data_Month, FieldCnName + "统计", dateBegin.DateTime.Month, dateEnd.DateTime.Month);
                                        break;
                                    case TjType.Quarter:
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(gcQuarter);
                                        }
                                        BindGrid(TjType.Quarter, Data_Quarter, FieldCnName + "统计", dateBegin.DateTime.Month, dateEnd.DateTime.Month);
                                        break;
                                    case TjType.Year:
                                        if (this.FsType == TjFsType.Window)
                                        {
                                            PrintColList.Add(gcYear);
                                            BindGrid(TjType.Year, Data_Year, FieldCnName + "统计", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
            }
        }
        #endregion //私有方法

        private void chartControlMonth_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
        }

        private void gvTjName_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Reuses the loaded tables: BindChart re-filters Data_Top by the new FieldName without
            // querying again, and the grids rebind with an empty print title.
            BindChart();
            BindGrid(TjType.Month, Data_Month, "", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
            BindGrid(TjType.Quarter, Data_Quarter, "", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
            BindGrid(TjType.Year, Data_Year, "", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
        }

        private void ddlTjType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the type re-queries every table before rebinding, because the two indexes
            // use different provider methods and different chart binders.
            InitData();
            BindChart();
            BindGrid(TjType.Month, Data_Month, "", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
            BindGrid(TjType.Quarter, Data_Quarter, "", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
            BindGrid(TjType.Year, Data_Year, "", dateBegin.DateTime.Year, dateEnd.DateTime.Year);
        }
    }
}
