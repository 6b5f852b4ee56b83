/*
 * Stand-in for DevExpress.XtraCharts (and .Printing) of DevExpress WinForms, built on
 * System.Windows.Forms: a ChartControl is a control that holds its titles, legend, diagram and
 * series (points added directly or read from a DataSource through ArgumentDataMember and
 * ValueDataMembers) and paints them as plain bars, one group per argument. It is no real chart
 * renderer; printing/exporting a chart gives its series as text lines.
 * Only the members the project calls are here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, Line, Spline, Area, Pie, Doughnut, Point, StepLine, SideBySideStackedBar }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum ChartTitleDockStyle { Top, Bottom, Left, Right }
    public enum ConstantLineTitleAlignment { Near, Far }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
    }
    public class PointOptions
    {
        public PointView PointView { get; set; }
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
        public NumericOptions ArgumentNumericOptions { get; } = new NumericOptions();
        public string Pattern { get; set; }
    }

    public class SeriesLabelBase
    {
        public bool Visible { get; set; } = true;
        public string TextPattern { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public PointOptions PointOptions { get; } = new PointOptions();
    }

    public class Marker { public bool Visible { get; set; } = true; public int Size { get; set; } = 8; }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Color Color { get; set; } = Color.Empty;
        public Marker Marker { get; } = new Marker();
        public bool ColorEach { get; set; }
    }
    public class BarSeriesView : SeriesViewBase { public double BarWidth { get; set; } = 0.6; }
    public class SideBySideBarSeriesView : BarSeriesView { }
    public class StackedBarSeriesView : BarSeriesView { }
    public class FullStackedBarSeriesView : BarSeriesView { }
    public class LineSeriesView : SeriesViewBase { public LineStyle LineStyle { get; } = new LineStyle(); public PointMarkerOptions LineMarkerOptions { get; } = new PointMarkerOptions(); }
    public class SplineSeriesView : LineSeriesView { }
    public class PointSeriesView : SeriesViewBase { }
    public class AreaSeriesView : SeriesViewBase { }
    public class PieSeriesView : SeriesViewBase { }
    public class DoughnutSeriesView : PieSeriesView { }
    public class LineStyle { public int Thickness { get; set; } = 1; }
    public class PointMarkerOptions { public int Size { get; set; } = 8; }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument); Values = values; }
        public SeriesPoint(object argument, params object[] values) { Argument = Convert.ToString(argument); Values = values.Select(v => v == null || v is DBNull ? 0d : Convert.ToDouble(v)).ToArray(); }
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
        public double NumericalArgument { get { double d; return double.TryParse(Argument, out d) ? d : 0; } }
        public object Tag { get; set; }
        public Color Color { get; set; } = Color.Empty;
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        public event EventHandler Changed;
        public new void Add(SeriesPoint p) { base.Add(p); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(SeriesPoint[] points) { base.AddRange(points); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// BeginUpdate does nothing here, so each Add, AddRange or Clear made before EndUpdate
        /// still raises Changed and repaints the owning chart. DevExpress, by contrast, holds
        /// change notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ValueDataMemberCollection : List<string>
    {
        public void AddRange(string[] members) { base.AddRange(members); }
    }

    public class SeriesBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; } = "";
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
        public PointOptions PointOptions { get { return Label.PointOptions; } }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public string LegendText { get; set; }
        public string LegendTextPattern { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public bool CheckedInLegend { get; set; } = true;
        public bool CheckableInLegend { get; set; }
        public string ToolTipPointPattern { get; set; }
        public string ToolTipSeriesPattern { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }

    public class Series : SeriesBase
    {
        public Series() { Points.Changed += (s, e) => Owner?.Invalidate(); }
        public Series(string name, ViewType viewType) : this() { Name = name; View = ViewFor(viewType); }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        internal ChartControl Owner;
        static SeriesViewBase ViewFor(ViewType t)
        {
            switch (t)
            {
                case ViewType.StackedBar: return new StackedBarSeriesView();
                case ViewType.FullStackedBar: return new FullStackedBarSeriesView();
                case ViewType.Line: case ViewType.StepLine: return new LineSeriesView();
                case ViewType.Spline: return new SplineSeriesView();
                case ViewType.Area: return new AreaSeriesView();
                case ViewType.Pie: return new PieSeriesView();
                case ViewType.Doughnut: return new DoughnutSeriesView();
                case ViewType.Point: return new PointSeriesView();
                default: return new SideBySideBarSeriesView();
            }
        }
        /// <summary>The series' points: its own, or those read from the data source.</summary>
        public IEnumerable<SeriesPoint> ActualPoints(object chartDataSource)
        {
            var src = DataSource ?? chartDataSource;
            if (Points.Count > 0 || src == null || string.IsNullOrEmpty(ArgumentDataMember)) return Points;
            IEnumerable rows = src is DataTable t ? t.DefaultView : src as IEnumerable;
            if (rows == null) return Points;
            return rows.Cast<object>().Select(r => new SeriesPoint(Value(r, ArgumentDataMember), ValueDataMembers.Select(m => Value(r, m)).ToArray())).ToList();
        }
        static object Value(object row, string field) { return row is DataRowView rv ? (rv.Row.Table.Columns.Contains(field) ? rv[field] : null) : TypeDescriptor.GetProperties(row)[field]?.GetValue(row); }
    }

    public class SeriesCollection : List<Series>
    {
        internal ChartControl Owner;
        public Series this[string name] { get { return Find(s => s.Name == name); } }
        public new void Add(Series s) { s.Owner = Owner; base.Add(s); Owner?.Invalidate(); }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        public new void Clear() { base.Clear(); Owner?.Invalidate(); }
    }

    public class ChartTitle
    {
        public ChartTitle() { }
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public ChartTitleDockStyle Dock { get; set; }
        public System.Drawing.StringAlignment Alignment { get; set; } = System.Drawing.StringAlignment.Center;
        public System.Drawing.StringAlignment TextAlignment { get; set; } = System.Drawing.StringAlignment.Center;
        public int Indent { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class ChartTitleCollection : List<ChartTitle> { public void AddRange(ChartTitle[] t) { base.AddRange(t); } }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public double MaxHorizontalPercentage { get; set; } = 100;
        public double MaxVerticalPercentage { get; set; } = 100;
        public bool Visible { get; set; } = true;
        public DefaultBoolean Visibility { get; set; }
        public Font Font { get; set; }
    }

    public class ConstantLine
    {
        public ConstantLine() { }
        public ConstantLine(string name) { Name = name; }
        public ConstantLine(string name, object axisValue) { Name = name; AxisValue = axisValue; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
        public string AxisValueSerializable { get { return Convert.ToString(AxisValue); } set { AxisValue = value; } }
        public Color Color { get; set; } = Color.Red;
        public bool ShowInLegend { get; set; }
        public bool ShowBehind { get; set; }
        public ConstantLineTitle Title { get; } = new ConstantLineTitle();
        public LineStyle LineStyle { get; } = new LineStyle();
        public string LegendText { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class ConstantLineTitle { public Font Font { get; set; } public string Text { get; set; } public bool Visible { get; set; } = true; public Color TextColor { get; set; } public ConstantLineTitleAlignment Alignment { get; set; } public bool ShowBelowLine { get; set; } }
    public class ConstantLineCollection : List<ConstantLine> { public void AddRange(ConstantLine[] l) { base.AddRange(l); } }

    public class AxisTitle { public string Text { get; set; } public bool Visible { get; set; } public DefaultBoolean Visibility { get; set; } public Font Font { get; set; } }
    public class ResolveOverlappingOptions { public bool AllowRotate { get; set; } = true; public bool AllowStagger { get; set; } = true; public bool AllowHide { get; set; } = true; }
    public class NumericScaleOptions { public double GridSpacing { get; set; } = 1; public bool AutoGrid { get; set; } = true; }
    public class AxisLabel { public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions(); public int Angle { get; set; } public bool Staggered { get; set; } public string TextPattern { get; set; } public Font Font { get; set; } public NumericOptions NumericOptions { get; } = new NumericOptions(); }
    public class WholeRange { public bool Auto { get; set; } = true; public object MinValue { get; set; } public object MaxValue { get; set; } public void SetMinMaxValues(object min, object max) { MinValue = min; MaxValue = max; } public bool AlwaysShowZeroLevel { get; set; } }
    public class VisualRange : WholeRange { }
    public class GridLines { public bool Visible { get; set; } public bool MinorVisible { get; set; } }
    public class AxisBase
    {
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public WholeRange WholeRange { get; } = new WholeRange();
        public VisualRange VisualRange { get; } = new VisualRange();
        public GridLines GridLines { get; } = new GridLines();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public bool Visible { get; set; } = true;
        public DefaultBoolean Visibility { get; set; }
    }
    public class AxisX : AxisBase { }
    public class AxisY : AxisBase { }

    public class Diagram : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public bool Rotated { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
    }
    public class SimpleDiagram : Diagram { }

    public class CustomDrawCrosshairEventArgs : EventArgs { public object CrosshairElements { get; set; } }
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    public class ChartHitInfo { public Series Series { get; internal set; } public SeriesPoint SeriesPoint { get; internal set; } public bool InSeries { get { return Series != null; } } }

    /// <summary>Chart control: keeps titles, legend, diagram and series; paints the series as plain bars.</summary>
    public class ChartControl : Control, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        object dataSource;
        public ChartControl()
        {
            Series.Owner = this;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public Diagram Diagram { get; set; } = new XYDiagram();
        /// <summary>
        /// SeriesTemplate and SeriesDataMember are only stored in this stub, and no series is ever
        /// generated from the data source. DevExpress instead creates one series per distinct
        /// SeriesDataMember value, based on this template.
        /// </summary>
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }
        public string SeriesDataMember { get; set; }
        public string AppearanceName { get; set; }
        public string PaletteName { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// This stub never raises CustomDrawCrosshair and draws no crosshair or tooltip, whatever
        /// CrosshairEnabled and ToolTipEnabled are set to.
        /// </summary>
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }
        public void ClearCache() { }
        public void ShowPrintPreview() { DevExpress.XtraPrinting.PrintingStandIn.Preview(this, ExportText()); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { DevExpress.XtraPrinting.PrintingStandIn.Print(ExportText()); }
        public void ExportToImage(string path, System.Drawing.Imaging.ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height))) { DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height)); bmp.Save(path, format); }
        }
        public void ExportToPdf(string path) { DevExpress.XtraPrinting.PrintingStandIn.Write(path, ExportText(), "\t"); }
        public void ExportToXls(string path) { DevExpress.XtraPrinting.PrintingStandIn.Write(path, ExportText(), ","); }
        public void ExportToXlsx(string path) { DevExpress.XtraPrinting.PrintingStandIn.Write(path, ExportText(), ","); }
        /// <summary>
        /// This always returns an empty hit info whose InSeries is false, unlike DevExpress, which
        /// reports the series and point found at the given location.
        /// </summary>
        public ChartHitInfo CalcHitInfo(Point p) { return new ChartHitInfo(); }

        /// <summary>Titles, then one line per series point: series, argument, values.</summary>
        internal string ExportText()
        {
            var sb = new StringBuilder();
            foreach (var t in Titles) sb.AppendLine(t.Text);
            foreach (var s in Series) foreach (var p in s.ActualPoints(dataSource)) sb.AppendLine(s.Name + "\t" + p.Argument + "\t" + string.Join("\t", p.Values));
            return sb.ToString();
        }

        /// <summary>
        /// Only the first value of each point is drawn. The legend, axis titles and ranges,
        /// constant lines, labels and title Dock settings are all ignored, and visible titles are
        /// always centered at the top. Nothing beyond the titles is painted when no visible series
        /// has a point or when the largest value is zero or below, whereas DevExpress also plots
        /// negative values.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            float top = 4;
            foreach (var t in Titles.Where(t => t.Visible))
            {
                var f = t.Font ?? new Font(Font.FontFamily, 12f, FontStyle.Bold);
                var sz = g.MeasureString(t.Text, f);
                g.DrawString(t.Text, f, Brushes.Black, (Width - sz.Width) / 2, top);
                top += sz.Height + 2;
            }
            var series = Series.Where(s => s.Visible).ToList();
            var pts = series.Select(s => s.ActualPoints(dataSource).ToList()).ToList();
            var args = pts.SelectMany(p => p.Select(x => x.Argument)).Distinct().ToList();
            double max = pts.SelectMany(p => p.SelectMany(x => x.Values)).DefaultIfEmpty(0).Max();
            if (args.Count == 0 || max <= 0) return;
            var area = new RectangleF(40, top + 4, Width - 60, Height - top - 40);
            g.DrawLine(Pens.Gray, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Gray, area.Left, area.Top, area.Left, area.Bottom);
            float slot = area.Width / args.Count, bar = slot * 0.8f / Math.Max(1, series.Count);
            Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkOrange };
            for (int si = 0; si < series.Count; si++)
            {
                var col = series[si].View.Color.IsEmpty ? palette[si % palette.Length] : series[si].View.Color;
                using (var brush = new SolidBrush(col))
                    foreach (var p in pts[si])
                    {
                        var v = p.Values.FirstOrDefault();
                        float h = (float)(area.Height * v / max);
                        float x = area.Left + args.IndexOf(p.Argument) * slot + slot * 0.1f + si * bar;
                        g.FillRectangle(brush, x, area.Bottom - h, Math.Max(1, bar - 1), h);
                    }
            }
            for (int i = 0; i < args.Count; i++) g.DrawString(args[i], Font, Brushes.Black, area.Left + i * slot, area.Bottom + 2);
        }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
    public class ChartOptionsPrint { public PrintSizeMode SizeMode { get; set; } }
}
