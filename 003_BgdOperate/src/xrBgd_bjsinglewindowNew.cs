/*
 * Builds a landscape A4 export customs declaration report entirely in code and fills it from a
 * PrintInfo object when one is set as its data source. InitializeComponent creates every
 * non-public instance field whose type is an XRControl by reflection and names each after its
 * field. It then lays out the bands with the Place, Cell, HeadRow, ColumnRow and ItemRow helpers.
 * When the data context changes, header labels are copied from PrintInfo and the goods items are
 * split. Items that fit on the first page go into Detail1, and the rest go into the continuation
 * band Detail2, which is shown only when needed. FillItems clones the one designed item row per
 * item and fills each label from the PrintInfoItem property named like the label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace BgdOperate
{
    public partial class xrBgd_bjsinglewindowNew : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// The report has no layout until InitializeComponent runs, because every band and control
        /// field starts out null until the reflection loops fill it.
        /// </summary>
        public xrBgd_bjsinglewindowNew()
        {
            // This must run before any data arrives, because the DataContextChanged handler reads
            // the band and table heights set here to work out how many items fit on the first
            // page.
            InitializeComponent();
        }

        /// <summary>
        /// Declared for designer support and initialised to null; InitializeComponent in this file
        /// does not use it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected void InitializeComponent()
        {
            // every band and control declared below, each under its own field name
            foreach (FieldInfo f in typeof(xrBgd_bjsinglewindowNew).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                if (typeof(XRControl).IsAssignableFrom(f.FieldType))
                    f.SetValue(this, Activator.CreateInstance(f.FieldType));
            foreach (FieldInfo f in typeof(xrBgd_bjsinglewindowNew).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                if (typeof(XRControl).IsAssignableFrom(f.FieldType))
                    ((XRControl)f.GetValue(this)).Name = f.Name;
            //
            // PageHeader: 标题、预录入编号、海关编号、条码、页码、水印
            //
            this.PageHeader.HeightF = 80F;
            Place(this.PageHeader, this.xrLabel1, 300F, 0F, 500F, 35F, "中华人民共和国海关出口货物报关单");
            this.xrLabel1.Font = new Font("SimSun", 16F, FontStyle.Bold);
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            Place(this.PageHeader, this.xrTxm, 0F, 0F, 260F, 35F, null);
            Place(this.PageHeader, this.xrTipWatermark, 820F, 0F, 280F, 35F, null);
            this.xrTipWatermark.Font = new Font("SimSun", 16F, FontStyle.Bold);
            this.xrTipWatermark.ForeColor = Color.Silver;
            Place(this.PageHeader, this.xrLabel2, 0F, 50F, 90F, 20F, "预录入编号：");
            Place(this.PageHeader, this.xrYlrbh, 90F, 50F, 200F, 20F, null);
            Place(this.PageHeader, this.xrLabel3, 300F, 50F, 80F, 20F, "海关编号：");
            Place(this.PageHeader, this.xrHgbh, 380F, 50F, 200F, 20F, null);
            Place(this.PageHeader, this.xrKa_Name, 580F, 50F, 200F, 20F, null);
            Place(this.PageHeader, this.xrLabel107, 900F, 50F, 90F, 20F, "页码/页数：");
            Place(this.PageHeader, this.xrPageInfo1, 990F, 50F, 110F, 20F, null);
            this.xrPageInfo1.PageInfo = PageInfo.NumberOfTotal;
            this.xrPageInfo1.Format = "{0}/{1}";
            //
            // Detail: 表头各栏，每栏上为栏名，下为内容
            //
            this.Detail.HeightF = 330F;
            HeadRow(this.Detail, this.xrTable12, this.xrTableRow12, 0F,
                Cell(this.xrTableCell47, 300F, this.xrLabel_Jnfhr, "境内发货人", this.xrJnfhr_Shxydm, this.xrJnfhr_Name),
                Cell(this.xrTableCell48, 250F, this.xrLabel_Cjgb, "出境关别", this.xrKa_Code, this.xrKa_Name2),
                Cell(this.xrTableCell49, 180F, this.xrLabel_ckrq, "出口日期", this.xrCkrq),
                Cell(this.xrTableCell50, 180F, this.xrLabel_Sbrq, "申报日期", this.xrSbrq),
                Cell(this.xrTableCell51, 190F, this.xrLabel_Bah, "备案号", this.xrBa_No));
            HeadRow(this.Detail, this.xrTable1, this.xrTableRow1, 40F,
                Cell(this.xrTableCell1, 300F, this.xrLabel_Jwshr, "境外收货人", this.xrJwshr),
                Cell(this.xrTableCell2, 200F, this.xrLabel_Ysfs, "运输方式", this.xrYsfs_Code, this.xrYsfs_Name),
                Cell(this.xrTableCell3, 230F, this.xrLabel_Ysgj, "运输工具名称及航次号", this.xrYsgj),
                Cell(this.xrTableCell4, 180F, this.xrLabel_Tydh, "提运单号", this.xrTydh),
                Cell(this.xrTableCell24, 190F, this.xrLabel_Hwcfdd, "货物存放地点", this.xrHwcfdd));
            HeadRow(this.Detail, this.xrTable2, this.xrTableRow2, 80F,
                Cell(this.xrTableCell6, 300F, this.xrLabel_Scxsdw, "生产销售单位", this.xrScxsdw_Shxydm, this.xrScxsdw_Name),
                Cell(this.xrTableCell7, 200F, this.xrLabel_Jgfs, "监管方式", this.xrJgfs_Code, this.xrJgfs_Name),
                Cell(this.xrTableCell8, 230F, this.xrLabel_Zmxz, "征免性质", this.xrZmxz_Code, this.xrZmxz_Name),
                Cell(this.xrTableCell9, 180F, this.xrLabel_Xkzh, "许可证号", this.xrYkzh),
                Cell(this.xrTableCell25, 190F, this.xrLabel_Qyg, "启运港", this.xrQyg_Code, this.xrQyg_Name));
            HeadRow(this.Detail, this.xrTable3, this.xrTableRow3, 120F,
                Cell(this.xrTableCell11, 300F, this.xrLabel_Htxyh, "合同协议号", this.xrHtxyh),
                Cell(this.xrTableCell12, 200F, this.xrLabel_Myg, "贸易国（地区）", this.xrMyg_Code, this.xrMyg_Name),
                Cell(this.xrTableCell13, 230F, this.xrLabel_Ydg, "运抵国（地区）", this.xrYdg_Code, this.xrYdg_Name),
                Cell(this.xrTableCell14, 180F, this.xrLabel_Zyg, "指运港", this.xrZyg_Code, this.xrZyg_Name),
                Cell(this.xrTableCell15, 190F, this.xrLabel_Ljka, "离境口岸", this.xrLjka_Code, this.xrLjka_Name));
            HeadRow(this.Detail, this.xrTable4, this.xrTableRow4, 160F,
                Cell(this.xrTableCell16, 200F, this.xrLabel_Bzzl, "包装种类", this.xrBzzl_Code, this.xrBzzl_Name),
                Cell(this.xrTableCell17, 100F, this.xrLabel_Js, "件数", this.xrJs),
                Cell(this.xrTableCell5, 120F, this.xrLabel_Mz, "毛重(千克)", this.xrMz),
                Cell(this.xrTableCell18, 120F, this.xrLabel_Jz, "净重(千克)", this.xrJz),
                Cell(this.xrTableCell10, 140F, this.xrLabel_Cjfs, "成交方式", this.xrCjfs_Code, this.xrCjfs_Name),
                Cell(this.xrTableCell19, 140F, this.xrLabel_Yf, "运费", this.xrYf),
                Cell(this.xrTableCell20, 140F, this.xrLabel_Bf, "保费", this.xrBf),
                Cell(this.xrTableCell26, 140F, this.xrLabel_Zf, "杂费", this.xrZf));
            HeadRow(this.Detail, this.xrTable5, this.xrTableRow5, 200F,
                Cell(this.xrTableCell46, 1100F, this.xrLabel_Sfdz, "随附单证及编号", this.xrSfdz));
            HeadRow(this.Detail, this.xrTable6, this.xrTableRow6, 240F,
                Cell(this.xrTableCell21, 1100F, this.xrLabel_Bjmmjbz, "标记唛码及备注", this.xrBjmmjbz));
            Place(this.Detail, this.xrLabel4, 0F, 280F, 90F, 20F, "汇总征税：");
            Place(this.Detail, this.xrTableHzzs, 90F, 280F, 300F, 20F, null);
            ColumnRow(this.Detail, this.xrTable9, this.xrTableRow9, 300F, this.xrTableCell28, this.xrTableCell32, this.xrTableCell33, this.xrTslText,
                this.xrTableCell35, this.xrTableCell36, this.xrTableCell38, this.xrTableCell39, this.xrTableCell68, this.xrTableCell69);
            ItemRow(this.Detail1, this.xrTable7, this.xrTableRow7, this.xrTableCell22, 0F, this.xrXh, this.xrBaxh, this.xrSpbh, this.xrSpmc, this.xrGgxh, this.xrTsl,
                this.xrSldw, this.xrSldw_2, this.xrCjsldw, this.xrDj, this.xrZj, this.xrBz, this.xrYcg_Name, this.xrYcg_Code, this.xrZzmdd_Name, this.xrZzmdd_Code,
                this.xrJnhyd_Name, this.xrJnhyd_Code, this.xrZm_Name, this.xrZm_Code);
            //
            // DetailReport: 各项商品，一项一行
            //
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.Detail1 });
            //
            // DetailReport1: 续页（首页放不下的商品），有其自己的页眉
            //
            this.DetailReport1.PageBreak = PageBreak.BeforeBand;
            Place(this.Detail2, this.xrLabel7, 300F, 0F, 500F, 35F, "中华人民共和国海关出口货物报关单（续页）");
            this.xrLabel7.Font = this.xrLabel1.Font;
            this.xrLabel7.TextAlignment = TextAlignment.MiddleCenter;
            Place(this.Detail2, this.xrTxm_1, 0F, 0F, 260F, 35F, null);
            Place(this.Detail2, this.xrLabel8, 0F, 50F, 90F, 20F, "预录入编号：");
            Place(this.Detail2, this.xrYlrbh_1, 90F, 50F, 200F, 20F, null);
            Place(this.Detail2, this.xrLabel12, 300F, 50F, 80F, 20F, "海关编号：");
            Place(this.Detail2, this.xrHgbh_1, 380F, 50F, 200F, 20F, null);
            Place(this.Detail2, this.xrKa_Name_1, 580F, 50F, 200F, 20F, null);
            Place(this.Detail2, this.xrLabel16, 900F, 50F, 90F, 20F, "页码/页数：");
            Place(this.Detail2, this.xrPageInfo2, 990F, 50F, 110F, 20F, null);
            this.xrPageInfo2.PageInfo = PageInfo.NumberOfTotal;
            this.xrPageInfo2.Format = "{0}/{1}";
            Place(this.Detail2, this.xrTableHzzs_1, 0F, 75F, 300F, 20F, null);
            ColumnRow(this.Detail2, this.xrTable14, this.xrTableRow14, 100F, this.xrTableCell58, this.xrTableCell59, this.xrTableCell60, this.xrTslText_1,
                this.xrTableCell62, this.xrTableCell63, this.xrTableCell64, this.xrTableCell65, this.xrTableCell66, this.xrTableCell67);
            ItemRow(this.Detail2, this.xrTable8, this.xrTableRow8, this.xrTableCell29, 130F, this.xrXh_1, this.xrLabel5, this.xrSpbh_1, this.xrSpmc_1, this.xrGgxh_1, this.xrTsl_1,
                this.xrSldw_1, this.xrSldw_2_1, this.xrCjsldw_1, this.xrDj_1, this.xrZj_1, this.xrBz_1, this.xrYcg_Name_1, this.xrYcg_Code_1, this.xrZzmdd_Name_1, this.xrZzmdd_Code_1,
                this.xrJnhyd_Name_1, this.xrJnhyd_Code_1, this.xrZm_Name_1, this.xrZm_Code_1);
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail2 });
            //
            // ReportFooter: 确认事项、报关人员、申报单位、海关批注
            //
            this.ReportFooter.HeightF = 110F;
            HeadRow(this.ReportFooter, this.xrTable10, this.xrTableRow10, 0F,
                Cell(this.xrTableCell40, 275F, this.xrLabel96, "特殊关系确认：", this.xrTsgxqr),
                Cell(this.xrTableCell23, 275F, this.xrLabel99, "价格影响确认：", this.xrJgyxqr),
                Cell(this.xrTableCell27, 275F, this.xrLabel101, "支付特许权使用费确认：", this.xrzftxsyfqr),
                Cell(this.xrTableCell45, 275F, this.xrLabel103, "自报自缴：", this.xrZbzj));
            this.xrTable10.HeightF = 30F;
            HeadRow(this.ReportFooter, this.xrTable11, this.xrTableRow11, 30F,
                Cell(this.xrTableCell41, 450F, this.xrLabel94, "报关人员", this.xrLabel93, this.xrBgryzh, this.xrLabel92),
                Cell(this.xrTableCell42, 400F, this.xrLabel11, "兹申明对以上内容承担如实申报、依法纳税之法律责任", this.xrLabel10),
                Cell(this.xrTableCell44, 250F, null, "海关批注及签章"));
            this.xrTable11.HeightF = 80F;
            this.xrLabel93.Text = "报关人员证号";
            this.xrLabel92.Text = "电话";
            this.xrLabel10.Text = "申报单位（签章）";
            Place(this.xrTableCell41, this.xrLabel13, 2F, 55F, 60F, 18F, "申报单位");
            Place(this.xrTableCell41, this.xrSbdw, 62F, 55F, 380F, 18F, null);
            //
            // PageFooter
            //
            this.PageFooter.HeightF = 20F;
            Place(this.PageFooter, this.xrLine1, 0F, 0F, 1100F, 4F, null);
            Place(this.PageFooter, this.xrPictureBox1, 0F, 4F, 16F, 16F, null);
            Place(this.PageFooter, this.xrPictureBox2, 1084F, 4F, 16F, 16F, null);
            this.TopMargin.HeightF = 30F;
            this.BottomMargin.HeightF = 30F;
            //
            // xrBgd_bjsinglewindow
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport});
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.PageHeader, this.DetailReport1, this.ReportFooter, this.PageFooter });
            this.Landscape = true;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageWidth = 1169;
            this.PageHeight = 827;
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.Font = new Font("SimSun", 8F);
            this.QueryName = "BAOGAODAN";
            this.Version = "17.1";
            this.AfterPrint += new System.EventHandler(this.xrBgd_bjsinglewindow_AfterPrint);
            this.AfterPageEvent += new DevExpress.XtraReports.UI.PageEventHandler(this.xrBgd_bjsinglewindow_AfterPageEvent);
            this.DataContextChanged += new System.EventHandler(this.xrBgd_bjsinglewindow_DataContextChanged);

        }

        /// <summary>商品栏目：栏名及宽度</summary>
        private static readonly string[] ColumnTexts = { "项号", "商品编号", "商品名称及规格型号", "退税率", "数量及单位", "单价/总价/币制", "原产国（地区）", "最终目的国（地区）", "境内货源地", "征免" };
        /// <summary>
        /// The widths add up to 1100, the width HeadRow gives every table. 1100 fits inside the
        /// 1169 page width minus the 30 + 30 side margins. The x offsets in ItemPlaces are the
        /// running sums of these widths: 0, 50, 150, 400, 460, 600, 740, 840, 940 and 1030.
        /// </summary>
        private static readonly float[] ColumnWidths = { 50F, 100F, 250F, 60F, 140F, 140F, 100F, 100F, 90F, 70F };

        /// <summary>商品行各项的位置（x, y, 宽），与 ItemRow 的参数同序</summary>
        private static readonly float[,] ItemPlaces = { { 0F, 0F, 50F }, { 0F, 16F, 50F }, { 50F, 0F, 100F }, { 150F, 0F, 250F }, { 150F, 16F, 250F }, { 400F, 0F, 60F },
            { 460F, 0F, 140F }, { 460F, 16F, 140F }, { 460F, 32F, 140F }, { 600F, 0F, 140F }, { 600F, 16F, 140F }, { 600F, 32F, 140F }, { 740F, 0F, 100F }, { 740F, 16F, 100F },
            { 840F, 0F, 100F }, { 840F, 16F, 100F }, { 940F, 0F, 90F }, { 940F, 16F, 90F }, { 1030F, 0F, 70F }, { 1030F, 16F, 70F } };

        /// <summary>
        /// This is the single point where a control gets its bounds and its parent. Bounds are
        /// relative to the parent, so a label placed in a table cell is positioned within that
        /// cell, not within the band.
        /// </summary>
        private static void Place(XRControl parent, XRControl c, float x, float y, float w, float h, string text)
        {
            c.BoundsF = new RectangleF(x, y, w, h);
            // A null text leaves the control's current text alone. That is why callers pass null
            // for data labels, and why InitializeComponent can set texts such as xrLabel93's
            // separately.
            if (text != null) c.Text = text;
            // Each control is meant to be placed once. Every call from InitializeComponent passes
            // a different control.
            parent.Controls.Add(c);
        }

        /// <summary>表头的一栏：宽度，栏名（caption 为空时栏名即格内文字），其下一行放各项内容</summary>
        private static XRTableCell Cell(XRTableCell cell, float width, XRLabel caption, string text, params XRLabel[] values)
        {
            // Weight sets the cell's share of the row rather than an absolute width. In the first
            // Detail row the weights 300 + 250 + 180 + 180 + 190 add up to 1100, so each cell ends
            // up exactly as wide as its weight.
            cell.Weight = width;
            cell.Borders = BorderSide.All;
            // With no caption label, the caption text becomes the cell's own text and no label is
            // placed. The "海关批注及签章" cell in the footer uses this.
            if (caption == null)
                cell.Text = text;
            else
            {
                // The caption sits at the top of the cell, inset 2 units on each side, 16 high.
                Place(cell, caption, 2F, 1F, width - 4F, 16F, text);
                // The caption font is one point smaller than the report's 8-point SimSun default.
                caption.Font = new Font("SimSun", 7F);
            }
            // Value labels share the inner width equally in one line at y = 18. For a 300-wide
            // cell with two values, each label is (300 − 4) / 2 = 148 wide, at x = 2 and x = 150.
            // With no values, the loop adds nothing.
            for (int i = 0; i < values.Length; i++)
                Place(cell, values[i], 2F + i * (width - 4F) / values.Length, 18F, (width - 4F) / values.Length, 18F, null);
            // The cell is returned so calls can be nested straight into HeadRow's params array.
            return cell;
        }

        /// <summary>
        /// This is used for every table in the report. ColumnRow, ItemRow and the footer code rely
        /// on it and then override the 40 height it sets.
        /// </summary>
        private static void HeadRow(Band band, XRTable table, XRTableRow row, float y, params XRTableCell[] cells)
        {
            // The table always spans the full 1100 width at x = 0. Only its vertical position
            // varies, in steps of 40 for the Detail header rows.
            table.BoundsF = new RectangleF(0F, y, 1100F, 40F);
            table.Borders = BorderSide.All;
            // The cells keep the order of the arguments, left to right.
            row.Cells.AddRange(cells);
            table.Rows.Add(row);
            band.Controls.Add(table);
        }

        /// <summary>
        /// The cells are matched to ColumnTexts and ColumnWidths by index, so at most ten cells can
        /// be passed. Both callers pass exactly ten, in column order.
        /// </summary>
        private static void ColumnRow(Band band, XRTable table, XRTableRow row, float y, params XRTableCell[] cells)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i].Text = ColumnTexts[i];
                cells[i].Weight = ColumnWidths[i];
                cells[i].Borders = BorderSide.All;
                // This gives the fixed goods column headings, the same on the first page and on
                // the continuation page.
                cells[i].TextAlignment = TextAlignment.MiddleCenter;
            }
            // The cells are fully set up before HeadRow adds them to the row.
            HeadRow(band, table, row, y, cells);
            // The column heading row is 30 high, not the 40 that HeadRow sets.
            table.HeightF = 30F;
        }

        /// <summary>
        /// This builds the single template row that FillItems later copies. The labels must come in
        /// the same order as the rows of ItemPlaces, and there can be at most twenty of them.
        /// </summary>
        private static void ItemRow(Band band, XRTable table, XRTableRow row, XRTableCell cell, float y, params XRLabel[] labels)
        {
            // Each label is 16 high. Labels sharing a column are stacked at y = 0, 16 and 32. The
            // quantity column, for example, holds three labels at x = 460, which fill 48 of the
            // row's 50 units.
            for (int i = 0; i < labels.Length; i++)
                Place(cell, labels[i], ItemPlaces[i, 0], ItemPlaces[i, 1], ItemPlaces[i, 2], 16F, null);
            // Only the bottom border is drawn, so copied rows are separated by a single line.
            cell.Borders = BorderSide.Bottom;
            HeadRow(band, table, row, y, cell);
            // This 50 is the per-item height. The DataContextChanged handler divides by
            // xrTable7.HeightF, and FillItems multiplies by it.
            table.HeightF = 50F;
            // The band is resized to end exactly at the row's bottom. Detail1 (y = 0) becomes 50
            // high, and Detail2 (y = 130, below its own heading block) becomes 180 high.
            band.HeightF = y + 50F;
        }

        /// <summary>
        /// 报关单数据（PrintInfo）到来时填入各栏：表头各项，首页放得下的商品一项一行，其余商品放续页
        /// </summary>
        private void xrBgd_bjsinglewindow_DataContextChanged(object sender, EventArgs e)
        {
            // Any other kind of data source, or none, leaves the report unchanged.
            PrintInfo info = this.DataSource as PrintInfo;
            if (info == null) return;
            this.xrTipWatermark.Text = info.TipWatermark;
            // The application number is shown on both the first page and the continuation page
            // heading.
            this.xrYlrbh.Text = this.xrYlrbh_1.Text = info.ApplicationNo;
            // The customs number is used four times: as text and as barcode content, on the first
            // page and on the continuation page.
            this.xrHgbh.Text = this.xrHgbh_1.Text = this.xrTxm.Text = this.xrTxm_1.Text = info.CustomsNo;
            this.xrKa_Name.Text = this.xrKa_Name_1.Text = info.Ka_Name;
            // From here on, each header label takes one PrintInfo property as it is, with no
            // formatting. These labels appear only on the first page.
            this.xrJnfhr_Shxydm.Text = info.HolderCreditCode;
            this.xrJnfhr_Name.Text = info.Jnfhr_Name;
            this.xrKa_Code.Text = info.Ka_Code;
            this.xrKa_Name2.Text = info.Ka_Name2;
            this.xrCkrq.Text = info.OutboundDate;
            this.xrSbrq.Text = info.DeclareDate;
            this.xrBa_No.Text = info.FilingNo;
            this.xrJwshr.Text = info.OverseasConsignee;
            this.xrYsfs_Code.Text = info.Ysfs_Code;
            this.xrYsfs_Name.Text = info.Ysfs_Name;
            this.xrYsgj.Text = info.ConveyanceVoyageNo;
            this.xrTydh.Text = info.BillOfLadingNo;
            this.xrHwcfdd.Text = info.GoodsStoragePlace;
            this.xrQyg_Code.Text = info.Qyg_Code;
            this.xrQyg_Name.Text = info.Qyg_Name;
            this.xrScxsdw_Shxydm.Text = info.ProducerCreditCode;
            this.xrScxsdw_Name.Text = info.Scxsdw_Name;
            this.xrJgfs_Code.Text = info.Jgfs_Code;
            this.xrJgfs_Name.Text = info.Jgfs_Name;
            this.xrZmxz_Code.Text = info.Zmxz_Code;
            this.xrZmxz_Name.Text = info.Zmxz_Name;
            this.xrYkzh.Text = info.LicenseNo;
            this.xrHtxyh.Text = info.ContractSerial;
            this.xrMyg_Code.Text = info.Myg_Code;
            this.xrMyg_Name.Text = info.Myg_Name;
            this.xrYdg_Code.Text = info.Ydg_Code;
            this.xrYdg_Name.Text = info.Ydg_Name;
            this.xrZyg_Code.Text = info.Zyg_Code;
            this.xrZyg_Name.Text = info.Zyg_Name;
            this.xrLjka_Code.Text = info.Ljka_Code;
            this.xrLjka_Name.Text = info.Ljka_Name;
            this.xrBzzl_Code.Text = info.Bzzl_Code;
            this.xrBzzl_Name.Text = info.Bzzl_Name;
            this.xrJs.Text = info.PieceCount;
            this.xrJz.Text = info.NetWeight;
            this.xrMz.Text = info.GrossWeight;
            this.xrCjfs_Code.Text = info.Cjfs_Code;
            this.xrCjfs_Name.Text = info.Cjfs_Name;
            this.xrYf.Text = info.Freight;
            this.xrBf.Text = info.Insurance;
            this.xrZf.Text = info.MiscFee;
            this.xrSfdz.Text = info.AttachedDocuments;
            this.xrBjmmjbz.Text = info.MarksAndRemarks;
            this.xrTsgxqr.Text = info.ConfirmSpecialRelation;
            this.xrJgyxqr.Text = info.ConfirmPriceInfluence;
            this.xrzftxsyfqr.Text = info.ConfirmPayment;
            this.xrZbzj.Text = info.SelfDeclarePay;
            this.xrBgryzh.Text = info.ReporterId;
            this.xrSbdw.Text = info.ReportingUnit;

            // 首页除去页眉、表头、页脚后余下的高度能放几行商品
            int room = (int)((this.PageHeight - this.Margins.Top - this.Margins.Bottom - this.PageHeader.HeightF - this.Detail.HeightF
                - this.ReportHeader.HeightF - this.ReportFooter.HeightF - this.PageFooter.HeightF) / this.xrTable7.HeightF);
            // A null item list is treated as empty. No items are then written, the first page
            // keeps one row, and the continuation stays hidden whenever room is not negative.
            List<PrintInfoItem> items = info.PrintItems ?? new List<PrintInfoItem>();
            // Works out how many items fit in the height left on the first page. For example, if
            // ReportHeader were 0 high, then (827 − 30 − 30 − 80 − 330 − 0 − 110 − 20) / 50 = 227
            // / 50 would be truncated to room = 4. The first-page labels carry no suffix, so the
            // empty string is passed.
            FillItems(this.Detail1, this.xrTable7, this.xrTableRow7, this.xrTableCell22, "", items.Take(room).ToList());
            // Items after the first room go to the continuation band, whose labels all end in
            // "_1". That suffix is stripped before the property lookup.
            FillItems(this.Detail2, this.xrTable8, this.xrTableRow8, this.xrTableCell29, "_1", items.Skip(room).ToList());
            // With room = 4 and six items, four rows go on the first page, two go on the
            // continuation, and it is shown. With exactly four items it stays hidden.
            this.DetailReport1.Visible = items.Count > room;
            // Detail2 holds the heading and item rows for the continuation page. Its controls are
            // hidden along with it, so nothing from them prints when all items fit on the first
            // page.
            foreach (XRControl c in this.Detail2.Controls)
                c.Visible = this.DetailReport1.Visible;
        }

        /// <summary>
        /// 商品各行：第一行即设计好的一行，其余照它复制；各项取商品中同名（去掉 xr 前缀与续页后缀）的属性
        /// </summary>
        private static void FillItems(Band band, XRTable table, XRTableRow row, XRTableCell cell, string suffix, List<PrintInfoItem> items)
        {
            // The single designed row's height (50) is read before anything is added, so it can
            // serve as the unit for each added row.
            float height = table.HeightF;
            for (int i = 0; i < items.Count; i++)
            {
                // The first item reuses the designed cell in place. Each later item gets a new row
                // and cell, with only the cell's borders copied.
                XRTableCell target = cell;
                if (i > 0)
                {
                    XRTableRow r = new XRTableRow();
                    target = new XRTableCell() { Borders = cell.Borders };
                    r.Cells.Add(target);
                    table.Rows.Add(r);
                }
                // The designed cell's controls are iterated as a list copy. New labels go into the
                // new target cell, so the designed cell keeps only its original labels.
                foreach (XRControl t in cell.Controls.Cast<XRControl>().ToList())
                {
                    // Copies take only the name (with "_" and the item index appended), the bounds
                    // and the font from the designed label, so they land at the same spot in their
                    // own row.
                    XRControl l = i == 0 ? t : new XRLabel() { Name = t.Name + "_" + i, BoundsF = t.BoundsF, Font = t.Font };
                    // The property name is the label name minus its first two characters and the
                    // suffix. For example, "xrSldw_2_1" with suffix "_1" gives "Sldw_2", and
                    // "xrXh" with "" gives "Xh".
                    PropertyInfo p = typeof(PrintInfoItem).GetProperty(t.Name.Substring(2, t.Name.Length - 2 - suffix.Length));
                    // If no PrintInfoItem property has that name, the label is blanked instead of
                    // failing.
                    l.Text = p == null ? "" : Convert.ToString(p.GetValue(items[i], null));
                    // On the first item the designed label is already in its cell, so only copies
                    // are added.
                    if (i > 0) target.Controls.Add(l);
                }
            }
            // The band grows by one row height per extra item. Three items add 2 × 50 = 100. Zero
            // items are counted as one, so the band never shrinks below its designed height.
            band.HeightF += height * (Math.Max(items.Count, 1) - 1);
            // The table height is set to cover all rows. For three items this is 150.
            table.HeightF = height * Math.Max(items.Count, 1);
        }

        /// <summary>打印完成后无须另做处理</summary>
        private void xrBgd_bjsinglewindow_AfterPrint(object sender, EventArgs e)
        {
        }

        /// <summary>每页印完后无须另做处理（页码由 xrPageInfo1/xrPageInfo2 自印）</summary>
        private void xrBgd_bjsinglewindow_AfterPageEvent(object sender, PageEventArgs e)
        {
        }
        /// <summary>
        /// This holds the fixed header block. Its 330 height enters the first-page room
        /// calculation.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// This detail report holds ReportHeader and Detail1, the first-page goods rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        /// <summary>
        /// The band whose height FillItems grows as first-page items are added.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// Its height is the per-item unit, 50, used to work out room.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        /// <summary>
        /// The template cell for first-page items. Its labels are filled for the first item and
        /// copied for each later one.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        /// <summary>
        /// Property lookup strips the "xr" prefix, so this label shows PrintInfoItem.Xh.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrXh;
        private DevExpress.XtraReports.UI.XRLabel xrZm_Code;
        private DevExpress.XtraReports.UI.XRLabel xrZm_Name;
        private DevExpress.XtraReports.UI.XRLabel xrJnhyd_Code;
        private DevExpress.XtraReports.UI.XRLabel xrJnhyd_Name;
        private DevExpress.XtraReports.UI.XRLabel xrZzmdd_Code;
        private DevExpress.XtraReports.UI.XRLabel xrZzmdd_Name;
        private DevExpress.XtraReports.UI.XRLabel xrYcg_Code;
        private DevExpress.XtraReports.UI.XRLabel xrYcg_Name;
        private DevExpress.XtraReports.UI.XRLabel xrBz;
        private DevExpress.XtraReports.UI.XRLabel xrZj;
        private DevExpress.XtraReports.UI.XRLabel xrDj;
        private DevExpress.XtraReports.UI.XRLabel xrCjsldw;
        private DevExpress.XtraReports.UI.XRLabel xrSldw_2;
        private DevExpress.XtraReports.UI.XRLabel xrSldw;
        private DevExpress.XtraReports.UI.XRLabel xrGgxh;
        private DevExpress.XtraReports.UI.XRLabel xrSpbh;
        private DevExpress.XtraReports.UI.XRLabel xrSpmc;
        private DevExpress.XtraReports.UI.XRLabel xrBaxh;
        private DevExpress.XtraReports.UI.XRLabel xrTsl;
        /// <summary>
        /// Its height is subtracted when working out first-page room. InitializeComponent in this
        /// file gives it no height.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// The footer confirmation and signature tables take 30 + 80 = 110, the height set for this
        /// band, which also enters the room calculation.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRLabel xrTsgxqr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRLabel xrJgyxqr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRLabel xrzftxsyfqr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRLabel xrZbzj;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        /// <summary>
        /// Besides its caption and three value labels, this cell also holds the reporting unit
        /// caption and xrSbdw, placed by hand at y = 55.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRLabel xrBgryzh;
        private DevExpress.XtraReports.UI.XRLabel xrSbdw;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        /// <summary>
        /// This label is drawn in silver on the first page heading. It is filled from
        /// PrintInfo.TipWatermark.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrTipWatermark;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// The barcode carries the same customs number as xrHgbh.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrTxm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrYlrbh;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrHgbh;
        private DevExpress.XtraReports.UI.XRLabel xrKa_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        /// <summary>
        /// Prints "current/total" page numbers through its NumberOfTotal mode and "{0}/{1}" format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        /// <summary>
        /// This 80-high band is subtracted from the available first-page height.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Starts on a new page because its PageBreak is set to BeforeBand. It is visible only when
        /// there are more items than room.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        /// <summary>
        /// Holds both the continuation heading and the continuation item row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        /// <summary>
        /// The continuation item table. FillItems adds one row per overflow item.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        /// <summary>
        /// The template cell for continuation items. Its labels carry the "_1" suffix that
        /// FillItems strips.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRLabel xrTsl_1;
        /// <summary>
        /// This label sits in the slot the second row of ItemPlaces gives, matching xrBaxh on the
        /// first page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrSpmc_1;
        private DevExpress.XtraReports.UI.XRLabel xrZm_Code_1;
        private DevExpress.XtraReports.UI.XRLabel xrZm_Name_1;
        private DevExpress.XtraReports.UI.XRLabel xrJnhyd_Code_1;
        private DevExpress.XtraReports.UI.XRLabel xrJnhyd_Name_1;
        private DevExpress.XtraReports.UI.XRLabel xrZzmdd_Code_1;
        private DevExpress.XtraReports.UI.XRLabel xrZzmdd_Name_1;
        private DevExpress.XtraReports.UI.XRLabel xrYcg_Code_1;
        private DevExpress.XtraReports.UI.XRLabel xrYcg_Name_1;
        private DevExpress.XtraReports.UI.XRLabel xrBz_1;
        private DevExpress.XtraReports.UI.XRLabel xrZj_1;
        private DevExpress.XtraReports.UI.XRLabel xrDj_1;
        private DevExpress.XtraReports.UI.XRLabel xrCjsldw_1;
        /// <summary>
        /// Looked up as the property "Sldw_2" once "xr" and "_1" are removed.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrSldw_2_1;
        private DevExpress.XtraReports.UI.XRLabel xrSldw_1;
        private DevExpress.XtraReports.UI.XRLabel xrGgxh_1;
        private DevExpress.XtraReports.UI.XRLabel xrSpbh_1;
        private DevExpress.XtraReports.UI.XRLabel xrXh_1;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRLabel xrBjmmjbz;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Bjmmjbz;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRLabel xrSfdz;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Sfdz;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRLabel xrBzzl_Name;
        private DevExpress.XtraReports.UI.XRLabel xrBzzl_Code;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Bzzl;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRLabel xrJs;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Js;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRLabel xrMz;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Mz;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRLabel xrJz;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Jz;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrCjfs_Name;
        private DevExpress.XtraReports.UI.XRLabel xrCjfs_Code;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Cjfs;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRLabel xrYf;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Yf;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRLabel xrBf;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Bf;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRLabel xrZf;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Zf;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRLabel xrHtxyh;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Htxyh;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRLabel xrMyg_Code;
        private DevExpress.XtraReports.UI.XRLabel xrMyg_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Myg;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRLabel xrYdg_Code;
        private DevExpress.XtraReports.UI.XRLabel xrYdg_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Ydg;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRLabel xrZyg_Code;
        private DevExpress.XtraReports.UI.XRLabel xrZyg_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Zyg;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRLabel xrLjka_Code;
        private DevExpress.XtraReports.UI.XRLabel xrLjka_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Ljka;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRLabel xrScxsdw_Name;
        private DevExpress.XtraReports.UI.XRLabel xrScxsdw_Shxydm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Scxsdw;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLabel xrJgfs_Name;
        private DevExpress.XtraReports.UI.XRLabel xrJgfs_Code;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Jgfs;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel xrZmxz_Code;
        private DevExpress.XtraReports.UI.XRLabel xrZmxz_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Zmxz;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRLabel xrYkzh;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Xkzh;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRLabel xrQyg_Code;
        private DevExpress.XtraReports.UI.XRLabel xrQyg_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Qyg;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel xrJwshr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Jwshr;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRLabel xrYsfs_Name;
        private DevExpress.XtraReports.UI.XRLabel xrYsfs_Code;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Ysfs;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRLabel xrYsgj;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Ysgj;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRLabel xrTydh;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Tydh;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRLabel xrHwcfdd;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Hwcfdd;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRLabel xrJnfhr_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Jnfhr;
        private DevExpress.XtraReports.UI.XRLabel xrJnfhr_Shxydm;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRLabel xrKa_Code;
        private DevExpress.XtraReports.UI.XRLabel xrKa_Name2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Cjgb;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRLabel xrCkrq;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_ckrq;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRLabel xrSbrq;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Sbrq;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRLabel xrBa_No;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Bah;
        /// <summary>
        /// Placed after the "汇总征税：" caption in the Detail band at y = 280. The data handler does
        /// not fill it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrTableHzzs;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// The continuation page's counterpart, placed above that page's column headings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrTableHzzs_1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrYlrbh_1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrHgbh_1;
        private DevExpress.XtraReports.UI.XRLabel xrKa_Name_1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        /// <summary>
        /// The fourth continuation column heading; ColumnRow gives it the ColumnTexts entry at
        /// index 3.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTslText_1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        /// <summary>
        /// The fourth heading on the first page, also set from ColumnTexts by index.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTslText;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        /// <summary>
        /// The continuation page barcode, also given the customs number.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrTxm_1;
        /// <summary>
        /// 16 × 16 at the left end of the page footer. A twin at x = 1084 ends at 1100, the table
        /// width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        /// <summary>
        /// This 20-high band holds the separator line and the two pictures. Its height enters the
        /// room calculation.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine1;

        #endregion

    }
}
