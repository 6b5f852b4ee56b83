/*
 * Helpers that add data-bound series and header or footer titles to a DevExpress ChartControl.
 * CreateSeries builds a series of the requested view type, binds one argument member and one value
 * member to the given data source, attaches it to the chart and then lets an optional callback
 * adjust it. CreateTitle adds a centred title at the top, the bottom, or both, depending on which
 * texts are non-blank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace BgdDown
{
    public class ChartHelper
    {
        /// <summary>
        /// 创建一个series对象
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="seriesName">series的名称</param>
        /// <param name="seriesType">series的类型，SeriesType.XXXX</param>
        /// <param name="dataSource">该对象要显示的数据源</param>
        /// <param name="xBindName">X轴的名称在数据源中对应的成员的名称</param>
        /// <param name="yBindName">Y轴的名称在数据源中对应的成员的名称</param>
        /// <returns>返回新创建的对象</returns>
        public static Series CreateSeries(ChartControl chart, string seriesName, ViewType seriesType, object dataSource, string xBindName, string yBindName)
        {
            // Passes a null callback, so the series is created, bound and added with the view's
            // default settings only.
            return CreateSeries(chart, seriesName, seriesType, dataSource, xBindName, yBindName, null);
        }



        /// <summary>
        /// 创建一个series对象
        /// </summary>
        /// <param name="chart">图表窗体对象ChartControl</param>
        /// <param name="seriesName">series的名称</param>
        /// <param name="seriesType">series的类型，SeriesType.XXXX</param>
        /// <param name="dataSource">该对象要显示的数据源</param>
        /// <param name="xBindName">X轴的名称在数据源中对应的成员的名称</param>
        /// <param name="yBindName">Y轴的名称在数据源中对应的成员的名称</param>
        /// <param name="createSeriesRule">自定义的回调函数，自定义创建需要的series对象，使用Lambda表达式，例如： chart2,waterBaseSeries,view =>{ view.Marker.Visible=false ;}</param>
        /// <returns>返回新创建的对象</returns>
        public static Series CreateSeries(ChartControl chart, string seriesName, ViewType seriesType, object dataSource, string xBindName, string yBindName, Action<Series> createSeriesRule)
        {
            // The series is bound and added to chart.Series before the callback runs, so the
            // callback sees it already attached to the chart; the same object is returned to the
            // caller.
            var series = new DevExpress.XtraCharts.Series(seriesName, seriesType);
            //数据源设定
            series.DataSource = dataSource;
            //X轴的数据成员的名称
            series.ArgumentDataMember = xBindName;
            //Y轴的数据成员的名称
            series.ValueDataMembers.AddRange(new string[] { yBindName });
            //添加series到图表控件中
            chart.Series.Add(series);
            if (createSeriesRule != null)
            {
                createSeriesRule(series);
            }
            return series;
        }

        /// <summary>
        /// 创建图表标题
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="headerTitle"></param>
        /// <param name="footerTitle"></param>
        public static void CreateTitle(ChartControl chart, string headerTitle, string footerTitle)
        {
            var header = new ChartTitle();
            var footer = new ChartTitle();
            // Null, empty or whitespace-only texts add nothing. Each call appends new titles
            // without removing existing ones, so calling it twice on the same chart shows each
            // title twice.
            if (!string.IsNullOrWhiteSpace(headerTitle))
            {
                header.Text = headerTitle;
                header.Dock = ChartTitleDockStyle.Top;
                header.Alignment = StringAlignment.Center;
                chart.Titles.Add(header);
            }
            if (!string.IsNullOrWhiteSpace(footerTitle))
            {
                footer.Text = footerTitle;
                footer.Dock = ChartTitleDockStyle.Bottom;
                footer.Alignment = StringAlignment.Center;
                chart.Titles.Add(footer);
            }
        }

        
    }
}
