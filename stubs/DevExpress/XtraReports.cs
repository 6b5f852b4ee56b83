/*
 * Stand-in for DevExpress.XtraReports (XtraReport, bands, XRLabel, XRTable..., ReportPrintTool)
 * of DevExpress WinForms, built on System.Windows.Forms. It keeps each control's Name, Text,
 * Location and Size; CreateDocument fills data-bound Text from the report's DataSource; the
 * preview is a window that paints each band's controls' text at their places (no real page
 * rendering); Print prints the same drawing, and the exports write the controls' text
 * (name/position/text lines) to the file.
 * Only the members the project calls are here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    public interface IReport { }
}

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum ColumnLayout { DownThenAcross, AcrossThenDown }
    public enum PageInfo { None, Number, NumberOfTotal, RomNumber, DateTime, UserName, Total }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum ImageSizeMode { Normal, StretchImage, ZoomImage, AutoSize, CenterImage, Squeeze, Cover, Tile }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { var b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { var b = new XRBinding(propertyName, dataSource, dataMember, formatString); Add(b); return b; }
        public XRBinding this[string propertyName] { get { return Find(b => b.PropertyName == propertyName); } }
        public new void AddRange(IEnumerable<XRBinding> items) { base.AddRange(items); }
    }

    public class XRControlCollection : CollectionBase, IEnumerable<XRControl>
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public XRControl this[int index] { get { return (XRControl)List[index]; } }
        public XRControl this[string name] { get { return List.Cast<XRControl>().FirstOrDefault(c => c.Name == name); } }
        public int Add(XRControl c) { c.Parent = owner; return List.Add(c); }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public void Remove(XRControl c) { List.Remove(c); }
        public bool Contains(XRControl c) { return List.Contains(c); }
        IEnumerator<XRControl> IEnumerable<XRControl>.GetEnumerator() { foreach (XRControl c in List) yield return c; }
    }

    /// <summary>A report element: keeps its name, text, place and size, and its children.</summary>
    public class XRControl : Component
    {
        RectangleF bounds;
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControl Parent { get; internal set; }
        public XtraReport RootReport { get { var p = this; while (p != null && !(p is XtraReport)) p = p.Parent; return (XtraReport)p; } }
        public XtraReport Report { get { return RootReport; } }
        public Point Location { get { return Point.Round(bounds.Location); } set { bounds.Location = value; } }
        public PointFloat LocationFloat { get { return new PointFloat(bounds.X, bounds.Y); } set { bounds.Location = new PointF(value.X, value.Y); } }
        public PointF LocationF { get { return bounds.Location; } set { bounds.Location = value; } }
        public Size Size { get { return Size.Round(bounds.Size); } set { bounds.Size = value; } }
        public SizeF SizeF { get { return bounds.Size; } set { bounds.Size = value; } }
        public RectangleF BoundsF { get { return bounds; } set { bounds = value; } }
        public Rectangle Bounds { get { return Rectangle.Round(bounds); } set { bounds = value; } }
        public int Top { get { return (int)bounds.Y; } set { bounds.Y = value; } }
        public int Left { get { return (int)bounds.X; } set { bounds.X = value; } }
        public virtual int Width { get { return (int)bounds.Width; } set { bounds.Width = value; } }
        public virtual int Height { get { return (int)bounds.Height; } set { bounds.Height = value; } }
        public float TopF { get { return bounds.Y; } set { bounds.Y = value; } }
        public float LeftF { get { return bounds.X; } set { bounds.X = value; } }
        public float WidthF { get { return bounds.Width; } set { bounds.Width = value; } }
        public virtual float HeightF { get { return bounds.Height; } set { bounds.Height = value; } }
        public float BottomF { get { return bounds.Bottom; } }
        public float RightF { get { return bounds.Right; } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1f;
        public DevExpress.XtraPrinting.DashStyle BorderDashStyle { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public PaddingInfo Padding { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool Visible { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool AutoWidth { get; set; }
        public float Dpi { get; set; } = 100f;
        public object Tag { get; set; }
        public string TextFormatString { get; set; }
        public string NullValueText { get; set; }
        public float Angle { get; set; }
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        internal void RaiseBeforePrint(PrintEventArgs e) { BeforePrint?.Invoke(this, e); }
        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (XRControl c in Controls)
            {
                if (string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c;
                var f = c.FindControl(name, ignoreCase);
                if (f != null) return f;
            }
            return null;
        }
        public IEnumerable<XRControl> AllControls() { foreach (XRControl c in Controls) { yield return c; foreach (var x in c.AllControls()) yield return x; } }
        public override string ToString() { return Name; }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
    }
    public class XRSummary
    {
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }
    public enum SummaryFunc { Sum, Avg, Count, Max, Min, RecordNumber }
    public enum SummaryRunning { None, Group, Page, Report }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;
    }
    public class XRRichText : XRLabel { public string Rtf { get; set; } public string Html { get; set; } }
    public class XRCheckBox : XRLabel { public bool Checked { get; set; } public CheckState CheckState { get; set; } }
    public class XRBarCode : XRLabel
    {
        public object Symbology { get; set; }
        public bool AutoModule { get; set; }
        public float Module { get; set; }
        public bool ShowText { get; set; } = true;
    }
    public class XRLine : XRControl { public LineDirection LineDirection { get; set; } public int LineWidth { get; set; } = 1; public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; } }
    public class XRShape : XRControl { public object Shape { get; set; } public Color FillColor { get; set; } }
    public class XRPanel : XRControl { }
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }
    public class XRSubreport : XRControl { public XtraReport ReportSource { get; set; } }

    public class XRTableCell : XRLabel
    {
        public XRTableRow Row { get { return Parent as XRTableRow; } }
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }
    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; }
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public double Weight { get; set; } = 1;
        public XRTable Table { get { return Parent as XRTable; } }
    }
    public class XRTableCellCollection : IEnumerable<XRTableCell>
    {
        readonly XRTableRow row;
        public XRTableCellCollection(XRTableRow row) { this.row = row; }
        public int Count { get { return row.Controls.Count; } }
        public XRTableCell this[int index] { get { return (XRTableCell)row.Controls[index]; } }
        public void Add(XRTableCell c) { row.Controls.Add(c); }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        public IEnumerator<XRTableCell> GetEnumerator() { return row.Controls.Cast<XRTableCell>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
    public class XRTableRowCollection : IEnumerable<XRTableRow>
    {
        readonly XRTable table;
        public XRTableRowCollection(XRTable table) { this.table = table; }
        public int Count { get { return table.Controls.Count; } }
        public XRTableRow this[int index] { get { return (XRTableRow)table.Controls[index]; } }
        public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
        public XRTableRow LastRow { get { return Count > 0 ? this[Count - 1] : null; } }
        public void Add(XRTableRow r) { table.Controls.Add(r); }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        public IEnumerator<XRTableRow> GetEnumerator() { return table.Controls.Cast<XRTableRow>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
    /// <summary>Rows laid out top to bottom by weight, cells left to right by weight.</summary>
    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }
        internal void LayoutCells()
        {
            double tw = Rows.Sum(r => r.Weight);
            float y = 0;
            foreach (var r in Rows)
            {
                float h = (float)(tw <= 0 ? 0 : HeightF * r.Weight / tw);
                r.BoundsF = new RectangleF(0, y, WidthF, h);
                double cw = r.Cells.Sum(c => c.Weight);
                float x = 0;
                foreach (var c in r.Cells) { float w = (float)(cw <= 0 ? 0 : WidthF * c.Weight / cw); c.BoundsF = new RectangleF(x, 0, w, h); x += w; }
                y += h;
            }
        }
    }

    public class Band : XRControl
    {
        public override float HeightF { get { return base.HeightF; } set { base.HeightF = value; } }
        public PageBreak PageBreak { get; set; }
        public int Level { get; set; }
        public bool KeepTogetherWithDetailReports { get; set; }
        public bool Expanded { get; set; } = true;
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
        public ColumnLayout Layout { get; set; }
    }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { public bool PrintAtBottom { get; set; } }
    public class GroupHeaderBand : Band { public List<GroupField> GroupFields { get; } = new List<GroupField>(); }
    public class GroupFooterBand : Band { }
    public class GroupField { public GroupField() { } public GroupField(string fieldName) { FieldName = fieldName; } public string FieldName { get; set; } }

    public class BandCollection : CollectionBase, IEnumerable<Band>
    {
        readonly XRControl owner;
        public BandCollection(XRControl owner) { this.owner = owner; }
        public Band this[int index] { get { return (Band)List[index]; } }
        public int Add(Band b) { owner.Controls.Add(b); return List.Add(b); }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public T GetBandByType<T>() where T : Band { return List.OfType<T>().FirstOrDefault(); }
        IEnumerator<Band> IEnumerable<Band>.GetEnumerator() { foreach (Band b in List) yield return b; }
    }

    /// <summary>Band with its own bands and data (a report inside a report).</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string FilterString { get; set; }
    }
    public class DetailReportBand : XtraReportBase { }

    public class XRControlStyle { public string Name { get; set; } public Color BackColor { get; set; } public Font Font { get; set; } }
    public class XRControlStyleSheet : List<XRControlStyle> { public void AddRange(XRControlStyle[] s) { base.AddRange(s); } }
    public class Parameter { public string Name { get; set; } public object Value { get; set; } public Type Type { get; set; } public bool Visible { get; set; } = true; public string Description { get; set; } }
    public class ParameterCollection : List<Parameter> { public Parameter this[string name] { get { return Find(p => p.Name == name); } } public void AddRange(Parameter[] p) { base.AddRange(p); } }

    public class PageEventArgs : EventArgs { public int PageIndex { get; set; } public int PageCount { get; set; } }
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    /// <summary>
    /// A report: bands of controls with a data source. The preview paints each band's controls'
    /// text at their places; print prints that drawing; exports write the controls' text.
    /// </summary>
    public partial class XtraReport : XtraReportBase, IComponent, DevExpress.XtraReports.IReport
    {
        PrintingSystem ps;
        public XtraReport() { }
        public ReportUnit ReportUnit { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public SizeF PageSizeF { get { return new SizeF(PageWidth, PageHeight); } set { PageWidth = (int)value.Width; PageHeight = (int)value.Height; } }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public VerticalContentSplitting VerticalContentSplitting { get; set; }
        public HorizontalContentSplitting HorizontalContentSplitting { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public object DataAdapter { get; set; }
        public string PrinterName { get; set; }
        public PrintingSystem PrintingSystem { get { return ps ?? (ps = new PrintingSystem()); } }
        public ExportOptions ExportOptions { get { return PrintingSystem.ExportOptions; } }
        public int PageCount { get { return 1; } }

        float Px(float v) { return ReportUnit == ReportUnit.Pixels ? v : ReportUnit == ReportUnit.TenthsOfAMillimeter ? v * 96f / 254f : v * 0.96f; }

        /// <summary>Runs BeforePrint handlers and fills data-bound Text from the data source.</summary>
        public void CreateDocument()
        {
            RaiseBeforePrint(new PrintEventArgs());
            foreach (var c in AllControls())
            {
                c.RaiseBeforePrint(new PrintEventArgs());
                foreach (var b in c.DataBindings.Where(b => b.PropertyName == "Text"))
                {
                    var v = BoundValue(b.DataSource ?? DataSource, b.DataMember);
                    if (v == null) continue;
                    // Only the first row of the data source feeds each Text binding, and bindings
                    // on other properties are skipped, whereas DevExpress prints the detail band
                    // once per data row and applies every binding.
                    c.Text = string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(v) : string.Format(b.FormatString, v);
                }
                if (c is XRTable t) t.LayoutCells();
            }
            PrintingSystem.DocumentText = DocumentText();
        }
        /// <summary>
        /// The flag is ignored here and the document is always built at once on the calling thread,
        /// unlike DevExpress, which can build pages in the background when it is true.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) { CreateDocument(); }

        static object BoundValue(object source, string member)
        {
            if (source == null || string.IsNullOrEmpty(member)) return null;
            var ds = source as DataSet;
            DataTable table = source as DataTable;
            string col = member;
            int dot = member.LastIndexOf('.');
            if (ds != null && dot > 0) { var tn = member.Substring(0, dot); table = ds.Tables.Contains(tn) ? ds.Tables[tn] : null; col = member.Substring(dot + 1); }
            if (table != null) return table.Rows.Count > 0 && table.Columns.Contains(col) ? table.Rows[0][col] : null;
            var list = source as IList;
            var first = list != null && list.Count > 0 ? list[0] : source;
            return TypeDescriptor.GetProperties(first)[col]?.GetValue(first);
        }

        IEnumerable<Band> OrderedBands()
        {
            var order = new[] { typeof(TopMarginBand), typeof(ReportHeaderBand), typeof(PageHeaderBand), typeof(GroupHeaderBand), typeof(DetailBand), typeof(DetailReportBand), typeof(GroupFooterBand), typeof(ReportFooterBand), typeof(PageFooterBand), typeof(BottomMarginBand) };
            return Bands.Cast<Band>().OrderBy(b => Array.IndexOf(order, b.GetType()) < 0 ? 5 : Array.IndexOf(order, b.GetType()));
        }

        /// <summary>One line per visible text control: band, name, position and text.</summary>
        public string DocumentText()
        {
            var sb = new StringBuilder();
            foreach (var band in OrderedBands())
                foreach (var c in band.AllControls().Concat((band as XtraReportBase)?.Bands.SelectMany(b => b.AllControls()) ?? Enumerable.Empty<XRControl>()))
                    if (c.Visible && !(c is XRTable) && !(c is XRTableRow) && !string.IsNullOrEmpty(c.Text))
                        sb.AppendLine(band.Name + "\t" + c.Name + "\t" + c.LeftF + "," + c.TopF + "\t" + c.Text);
            return sb.ToString();
        }

        /// <summary>Draws every band's controls (text and borders) one band below the other.</summary>
        public void Draw(Graphics g, float scale)
        {
            float y = 0;
            foreach (var band in OrderedBands())
            {
                DrawControls(g, band, Margins.Left * 0.96f * scale, y, scale);
                if (band is XtraReportBase sub)
                    foreach (var b in sub.Bands.Cast<Band>()) { DrawControls(g, b, Margins.Left * 0.96f * scale, y + Px(band.HeightF) * scale, scale); y += Px(b.HeightF) * scale; }
                y += Px(band.HeightF) * scale;
            }
        }

        void DrawControls(Graphics g, XRControl parent, float ox, float oy, float scale)
        {
            foreach (XRControl c in parent.Controls)
            {
                if (!c.Visible) continue;
                var r = new RectangleF(ox + Px(c.LeftF) * scale, oy + Px(c.TopF) * scale, Px(c.WidthF) * scale, Px(c.HeightF) * scale);
                if (c.Borders != BorderSide.None)
                    using (var pen = new Pen(c.BorderColor.IsEmpty ? Color.Black : c.BorderColor))
                    {
                        if ((c.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                        if ((c.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                        if ((c.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                        if ((c.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
                if (c is XRLine) g.DrawLine(Pens.Black, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                if (!(c is XRTable) && !(c is XRTableRow) && !string.IsNullOrEmpty(c.Text))
                {
                    var f = c.Font ?? Font ?? new Font("SimSun", 9f);
                    using (var sf = new StringFormat())
                    using (var font = new Font(f.FontFamily, f.Size * scale, f.Style))
                    using (var brush = new SolidBrush(c.ForeColor.IsEmpty ? Color.Black : c.ForeColor))
                    {
                        var a = c.TextAlignment.ToString();
                        sf.Alignment = a.EndsWith("Center") ? StringAlignment.Center : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
                        sf.LineAlignment = a.StartsWith("Middle") ? StringAlignment.Center : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
                        g.DrawString(c.Text, font, brush, r, sf);
                    }
                }
                if (c.Controls.Count > 0) DrawControls(g, c, r.Left, r.Top, scale);
            }
        }

        public void ShowPreview() { CreateDocument(); MakePreview().Show(); }
        public void ShowPreviewDialog() { CreateDocument(); using (var f = MakePreview()) f.ShowDialog(); }
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        /// <summary>
        /// Does nothing in this stub, whereas DevExpress opens the report designer window for the
        /// report.
        /// </summary>
        public void ShowDesigner() { }

        Form MakePreview()
        {
            var f = new Form { Text = string.IsNullOrEmpty(DisplayName) ? "打印预览" : DisplayName, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen };
            var page = new DoubleBufferedPanel { BackColor = Color.White, Width = (int)Px(PageWidth) + 20, Height = Math.Max((int)Px(PageHeight), (int)OrderedBands().Sum(b => Px(b.HeightF)) + 40) };
            page.Paint += (s, e) => Draw(e.Graphics, 1f);
            var scroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            scroll.Controls.Add(page);
            f.Controls.Add(scroll);
            return f;
        }
        class DoubleBufferedPanel : Panel { public DoubleBufferedPanel() { DoubleBuffered = true; } }

        public void Print() { Print(null); }
        public void Print(string printerName)
        {
            CreateDocument();
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName ?? PrinterName)) doc.PrinterSettings.PrinterName = printerName ?? PrinterName;
                // Only one page is ever printed (HasMorePages is always false), so content past
                // the first sheet is cut off, unlike DevExpress, which prints every generated
                // page.
                doc.PrintPage += (s, e) => { Draw(e.Graphics, 1f); e.HasMorePages = false; };
                doc.Print();
            }
        }
        /// <summary>
        /// Prints at once to the default or named printer with no dialog and always reports OK,
        /// whereas DevExpress first shows a print dialog and prints only if the user confirms it.
        /// </summary>
        public DialogResult PrintDialog() { Print(); return DialogResult.OK; }
        public void ExportToPdf(string path) { CreateDocument(); PrintingSystem.ExportToPdf(path); }
        public void ExportToPdf(Stream stream) { CreateDocument(); PrintingSystem.ExportToPdf(stream); }
        public void ExportToXls(string path) { CreateDocument(); PrintingSystem.ExportToXls(path); }
        public void ExportToXlsx(string path) { CreateDocument(); PrintingSystem.ExportToXlsx(path); }
        public void ExportToHtml(string path) { CreateDocument(); PrintingSystem.ExportToHtml(path); }
        public void ExportToImage(string path)
        {
            CreateDocument();
            using (var bmp = new Bitmap((int)Px(PageWidth), Math.Max(1, (int)OrderedBands().Sum(b => Px(b.HeightF)))))
            using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); Draw(g, 1f); bmp.Save(path); }
        }
        /// <summary>
        /// Writes nothing in this stub, whereas DevExpress saves the report layout to the given
        /// file.
        /// </summary>
        public void SaveLayout(string path) { }
        /// <summary>
        /// The path and flag are ignored and an empty report is returned, whereas DevExpress loads
        /// the saved report layout from the file.
        /// </summary>
        public static XtraReport FromFile(string path, bool loadState) { return new XtraReport(); }
    }

    /// <summary>Shows, prints or exports a report.</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public PrintingSystem PrintingSystem { get { return Report.PrintingSystem; } }
        public void ShowPreview() { Report.ShowPreview(); }
        public void ShowPreviewDialog() { Report.ShowPreviewDialog(); }
        /// <summary>
        /// Opens the same plain preview window as ShowPreview, with no ribbon toolbar, unlike the
        /// DevExpress ribbon preview.
        /// </summary>
        public void ShowRibbonPreview() { Report.ShowPreview(); }
        public void ShowRibbonPreviewDialog() { Report.ShowPreviewDialog(); }
        public void Print() { Report.Print(); }
        public void Print(string printerName) { Report.Print(printerName); }
        /// <summary>
        /// Prints with no dialog and always returns true, whereas DevExpress shows a print dialog
        /// and returns the user's choice.
        /// </summary>
        public bool? PrintDialog() { Report.Print(); return true; }
        public void Dispose() { }
    }
}
