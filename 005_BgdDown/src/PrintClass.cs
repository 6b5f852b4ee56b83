/*
 * Collects DevExpress grids and charts into one CompositeLink on a PrintingSystem, then previews,
 * prints or exports that combined document. The constructors fix which components go in and in
 * what order: every grid found under a user control, or one or two charts followed by a grid. Each
 * public action calls SetPrint, which applies margins, header, footer, paper kind and orientation
 * from fields the property setters change and then rebuilds the document. The export methods ask
 * for a path when given an empty one, write the file through the shared PrintingSystem and then
 * offer to open it, so setters must be called before the action they should affect.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Printing;
using DevExpress.XtraExport;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using DevExpress.XtraPrintingLinks;

using DevExpress.XtraReports.UI;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;

namespace BgdDown
{
    public class PrintClass
    {
        /// <summary>
        /// Owned by this instance and shared by link, which is built on it, so exports through ps
        /// write link's document.
        /// </summary>
        PrintingSystem ps;
        CompositeLink link;
        string _PrintHeader = "打印表头";
        /// <summary>
        /// The bracketed placeholder is filled by the printing library with the current page number
        /// and the page count.
        /// </summary>
        string _PrintFooter = "第[Page # of Pages #]页";
        /// <summary>
        /// Orientation and paper kind are only applied in LoadPageSetting, so they take effect on
        /// the next Preview, Print or export.
        /// </summary>
        bool _landScape = true;
        PaperKind _paperKind = PaperKind.A4;

        /// <summary>
        /// Only the header can be read back; the other settings are write-only.
        /// </summary>
        public string PrintHeader { get { return _PrintHeader; } set { _PrintHeader = value; } }
        public string PrintFooter { set { _PrintFooter = value; } }
        public bool LandScape { set { _landScape = value; } }
        public PaperKind PaperKind { set { _paperKind = value; } }

        /// <summary>
        /// Searches every nested control of uc and adds a landscape link for each GridControl whose
        /// focused view is a GridView or BandedGridView, in the order the search finds them; other
        /// controls and other view types are left out, and with no such grid the composite link
        /// stays empty.
        /// </summary>
        public PrintClass(UserControl uc)
        {
            ps = new PrintingSystem();
            link = new CompositeLink(ps);
            // Starting paper kind; LoadPageSetting replaces it with _paperKind on every SetPrint.
            link.PaperKind = PaperKind.A4;
            link.ExportOptions.Html.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage;
            link.ExportOptions.Html.CharacterSet = "utf-8";
            List<Control> list = GetAllControls(uc);
            foreach (Control c in list)
            {
                if (c is DevExpress.XtraGrid.GridControl) // 加入dev表格
                {
                    GridControl gc = (GridControl)c;
                    PrintableComponentLink gridLink = CreatePrintableLink(gc);
                    BaseView baseview = gc.FocusedView;
                    if (baseview is BandedGridView)
                    {
                        BandedGridView bgv = (BandedGridView)baseview;
                        gridLink.Landscape = bgv.OptionsView.AllowHtmlDrawHeaders ? true : true;
                        link.Links.Add(gridLink);
                    }
                    else if (baseview is GridView)
                    {
                        gridLink.Landscape = true;
                        link.Links.Add(gridLink);
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first and parent before children, so a container comes before the controls it
        /// holds; the control passed in is not itself in the list.
        /// </summary>
        private List<Control> GetAllControls(Control control)
        {
            List<Control> list = new List<Control>();
            foreach (Control c in control.Controls)
            {
                list.Add(c);
                if (c.HasChildren)
                    list.AddRange(GetAllControls(c));
            }
            return list;
        }

        /// <summary>
        /// The chart is added first in portrait and the grid after it in landscape, so the chart
        /// comes first in the combined document; a grid whose focused view is neither view type is
        /// left out.
        /// </summary>
        public PrintClass(ChartControl chart, GridControl gc)
        {
            ps = new PrintingSystem();
            link = new CompositeLink(ps);
            link.PaperKind = PaperKind.A4;
            link.ExportOptions.Html.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage;
            link.ExportOptions.Html.CharacterSet = "utf-8";
            PrintableComponentLink chartLink = CreatePrintableLink(chart);
            chartLink.Landscape = false;
            link.Links.Add(chartLink);

            PrintableComponentLink gridLink = CreatePrintableLink(gc);
            BaseView baseview = gc.FocusedView;
            if (baseview is BandedGridView)
            {
                BandedGridView bgv = (BandedGridView)baseview;
                gridLink.Landscape = bgv.OptionsView.AllowHtmlDrawHeaders ? true : true;
                link.Links.Add(gridLink);
            }
            else if (baseview is GridView)
            {
                gridLink.Landscape = true;
                link.Links.Add(gridLink);
            }
        }

        /// <summary>
        /// Same as the chart-and-grid constructor with a second portrait chart between the first
        /// chart and the grid.
        /// </summary>
        public PrintClass(ChartControl chart, ChartControl chart2, GridControl gc)
        {
            ps = new PrintingSystem();
            link = new CompositeLink(ps);
            link.PaperKind = PaperKind.A4;
            link.ExportOptions.Html.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage;
            link.ExportOptions.Html.CharacterSet = "utf-8";
            PrintableComponentLink chartLink = CreatePrintableLink(chart);
            chartLink.Landscape = false;
            link.Links.Add(chartLink);

            PrintableComponentLink chartLink2 = CreatePrintableLink(chart2);
            chartLink2.Landscape = false;
            link.Links.Add(chartLink2);

            PrintableComponentLink gridLink = CreatePrintableLink(gc);
            BaseView baseview = gc.FocusedView;
            if (baseview is BandedGridView)
            {
                BandedGridView bgv = (BandedGridView)baseview;
                gridLink.Landscape = bgv.OptionsView.AllowHtmlDrawHeaders ? true : true;
                link.Links.Add(gridLink);
            }
            else if (baseview is GridView)
            {
                gridLink.Landscape = true;
                link.Links.Add(gridLink);
            }
        }

        /// <summary>
        /// Wraps any printable component, such as a grid or chart, in its own link; the link only
        /// gets printed once it is added to the composite link.
        /// </summary>
        PrintableComponentLink CreatePrintableLink(IPrintable printable)
        {
            PrintableComponentLink componentLink = new PrintableComponentLink();
            componentLink.Component = printable;
            return componentLink;
        }

        /// <summary>
        /// Called at the start of every action, so the output reflects the current grid and chart
        /// content, page settings, header and footer rather than those at construction time.
        /// </summary>
        private void SetPrint()
        {
            LoadPageSetting();
            link.CreateDocument();
        }

        public void Preview()
        {
            SetPrint();
            link.ShowRibbonPreview();
        }

        public void Print()
        {
            SetPrint();
            link.Print();
        }

        /// <summary>
        /// Public and called by SetPrint; the header and footer go in the centre of three cells,
        /// with the left and right cells left empty.
        /// </summary>
        public void LoadPageSetting()
        {
            link.PrintingSystem.PageSettings.RightMargin = 10;
            link.PrintingSystem.PageSettings.LeftMargin = 10;
            link.PrintingSystem.PageSettings.TopMargin = 45;
            link.PrintingSystem.PageSettings.BottomMargin = 45;

            link.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", PrintHeader, "" }, new Font("微软雅黑", 20, FontStyle.Regular), BrickAlignment.Center), new PageFooterArea(new string[] { "", _PrintFooter, "" }, new Font("微软雅黑", 20, FontStyle.Regular), BrickAlignment.Center));

            link.PaperKind = _paperKind;
            link.Landscape = _landScape;
        }

        /// <summary>
        /// Pass an empty string, not null, to be asked for a path; if the dialog is cancelled the
        /// method returns without exporting.
        /// </summary>
        public void ExportToPDF(string fileName)
        {
            if (fileName.Length == 0)
            {
                fileName = GetFileName(".pdf", "*.pdf|*.pdf", "导出PDF文件");
                if (fileName.Length == 0)
                    return;
            }
            SetPrint();
            ps.ExportToPdf(fileName);
            // Yes opens the file with OpenExportedFile; No leaves it on disk without further
            // action.
            if (MessageBox.Show(string.Format("导出已完成。您想打开导出的文件吗？{0}(按\"是\" File:[{1}])", Environment.NewLine, fileName), "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                OpenExportedFile(fileName);
        }

        public void ExportToHTML(string fileName)
        {
            if (fileName.Length == 0)
            {
                fileName = GetFileName(".html", "*.html|*.html", "导出HTML文件");
                if (fileName.Length == 0)
                    return;
            }
            SetPrint();
            // Set after the document is built and before export; the character set here differs
            // from the utf-8 chosen in the constructor and stays on the printing system for later
            // exports of this instance.
            link.PrintingSystem.ExportOptions.Html.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage;
            link.PrintingSystem.ExportOptions.Html.CharacterSet = "unicode";
            link.PrintingSystem.ExportOptions.Html.EmbedImagesInHTML = true;
            ps.ExportToHtml(fileName);
            if (MessageBox.Show(string.Format("导出已完成。您想打开导出的文件吗？{0}(按\"是\" File:[{1}])", Environment.NewLine, fileName), "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                OpenExportedFile(fileName);
        }

        /// <summary>
        /// Writes an MHT file through the shared printing system with no extra options set.
        /// </summary>
        public void ExportToMht(string fileName)
        {
            if (fileName.Length == 0)
            {
                fileName = GetFileName(".mht", "*.Mht|*.mht", "保存为Mht文件");
                if (fileName.Length == 0)
                    return;
            }
            SetPrint();
            ps.ExportToMht(fileName);
            if (MessageBox.Show(string.Format("导出已完成。您想打开导出的文件吗？{0}(按\"是\" File:[{1}])", Environment.NewLine, fileName), "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                OpenExportedFile(fileName);
        }

        public void ExportToXls(string fileName)
        {
            if (fileName.Length == 0)
            {
                fileName = GetFileName(".xls", "*.xls|*.xls", "导出Excel文件");
                if (fileName.Length == 0)
                    return;
            }
            SetPrint();
            // Grid lines are turned off and the sheet is named before writing the Excel file.
            link.PrintingSystem.ExportOptions.Xls.ShowGridLines = false;
            link.PrintingSystem.ExportOptions.Xls.SheetName = "工作表";
            ps.ExportToXls(fileName);
            if (MessageBox.Show(string.Format("导出已完成。您想打开导出的文件吗？{0}(按\"是\" File:[{1}])", Environment.NewLine, fileName), "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                OpenExportedFile(fileName);
        }

        public void ExportToXlsx(string fileName)
        {
            if (fileName.Length == 0)
            {
                fileName = GetFileName(".xlsx", "*.xlsx|*.xlsx", "导出Excel文件");
                if (fileName.Length == 0)
                    return;
            }
            SetPrint();
            // Only the sheet name is set for the xlsx export.
            link.PrintingSystem.ExportOptions.Xlsx.SheetName = "工作表";
            ps.ExportToXlsx(fileName);
            if (MessageBox.Show(string.Format("导出已完成。您想打开导出的文件吗？{0}(按\"是\" File:[{1}])", Environment.NewLine, fileName), "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                OpenExportedFile(fileName);
        }

        /// <summary>
        /// Same prompt, export and open-offer flow as the other exports, writing the document
        /// through ExportToImage.
        /// </summary>
        public void ExportToImage(string fileName)
        {
            if (fileName.Length == 0)
            {
                fileName = GetFileName(".bmp", "*.Image|*.bmp", "");
                if (fileName.Length == 0)
                    return;
            }
            SetPrint();
            ps.ExportToImage(fileName);
            if (MessageBox.Show(string.Format("导出已完成。您想打开导出的文件吗？{0}(按\"是\" File:[{1}])", Environment.NewLine, fileName), "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                OpenExportedFile(fileName);
        }

        /// <summary>
        /// Opens the file with its associated program; if that throws, Explorer is started with the
        /// path instead, and an exception from that second call is not caught.
        /// </summary>
        public void OpenExportedFile(string fileName)
        {
            try
            {
                System.Diagnostics.Process.Start(fileName);
            }
            catch
            {
                System.Diagnostics.Process.Start("explorer.exe", fileName);
            }
        }

        /// <summary>
        /// The third argument becomes the name suggested in the dialog; AddExtension appends
        /// DefaultExt when the typed name has none, and an empty string is returned on cancel,
        /// which every caller treats as stop.
        /// </summary>
        private string GetFileName(string extension, string filter, string fileName)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.AddExtension = true;
            saveFileDialog.DefaultExt = extension;
            saveFileDialog.Filter = filter;
            saveFileDialog.FileName = fileName;
            return saveFileDialog.ShowDialog() == DialogResult.OK ? saveFileDialog.FileName : "";
        }
    }
}
