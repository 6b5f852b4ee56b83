/*
 * Builds a printable customs payment voucher from a DataSet with two tables. The constructor first
 * creates the designer layout. It then points the detail report band at the goods table and binds
 * the goods labels, which sit in the report footer, to that table's columns. Header values come
 * from objects stored in the first row of the TaxpaymentDatadss table and are copied into fixed
 * labels as plain text. Finally several labels are moved down by a fixed offset, and the detail
 * band height is set to that same offset.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Data;
using DevExpress.XtraPrinting;
using ValbeRex.Common;
using ValbeRex.API.DTO.Platform;
using ValbeRex.API;
using System.Drawing.Printing;
using DevExpress.Utils;
using MainProduct.Model;
using System.Drawing;
using System.ComponentModel;
using ValbeRex.API.DTO.ChuKou;


namespace MainProduct.GsHelper
{
    /// <summary>
    /// 关税支付书
    /// </summary>
    public class TaxVoucherReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// BindDetailLabel binds to this DataSet, so it must be assigned before any binding call.
        /// It is null until init sets it.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Created by InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private XRLabel xrLabel5;
        private XRLabel xrltaxTypeName1;
        private XRLabel xrldeclPortName;
        private XRLabel xrLabel2;
        private XRLabel xrLabel6;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrlownerName;
        private XRLabel xrlpayAcct;
        private XRLabel xrlKhh;
        private XRLabel xrLabel22;
        private XRLabel xrlbudgetLevelName;
        private XRLabel xrLabel20;
        private XRLabel xrlexchequerName;
        private XRLabel xrltaxTypeName;
        private XRLabel xrlincomeName;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrlincomeSys;
        private XRLabel xrLabel11;
        private XRLabel xrLabel9;
        private XRLabel xrPrintDate;
        private XRLabel xrlTaxvouNo;
        private XRLabel xrLabel7;
        private XRLabel xrTCodeTS;
        private XRLabel xrTgoodsName;
        private XRLabel xrTgoodsQty;
        private XRLabel xrTgoodsUnitName;
        private XRLabel xrTdutyValue;
        private XRLabel xrTtax;
        private XRLabel xrTvaloremRate;
        private XRLabel xrLabel35;
        private XRLabel xrLabel36;
        private XRLabel xrLabel34;
        private XRLabel xrLabel32;
        private XRLabel xrLabel31;
        private XRLabel xrLabel30;
        private XRLabel xrLabel29;
        private XRLabel xrLabel114;
        private XRLabel xrLabel113;
        private XRLabel xrLabel111;
        private XRLabel xrLabel112;
        private XRLabel xrLabel110;
        private XRLabel xrLabel109;
        private XRLabel xrlMemo;
        private XRLabel xrLabel104;
        private XRLabel xrlbillNo;
        private XRLabel xrLabel106;
        private XRLabel xrLabel107;
        private XRLabel xrLabel100;
        private XRLabel xrlcontrNo;
        private XRLabel xrlYsgj;
        private XRLabel xrLabel103;
        private XRLabel xrLabel98;
        private XRLabel xrlentryId;
        private XRLabel xrlagentCode;
        private XRLabel xrLabel96;
        private XRLabel xrLabel94;
        private XRLabel xrltraAmt;
        private XRLabel xrltaxCapital;
        private XRLabel xrLabel92;
        private XRLabel xrLabel117;
        private XRLabel xrLabel116;
        private XRLabel xrLabel115;
        private XRLabel xrLabel43;
        private XRLabel xrLabel44;
        /// <summary>
        /// init sets its DataSource and DataMember to the goods table. Its only band is the
        /// zero-height Detail1.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        /// <summary>
        /// Holds every voucher label, including the goods labels that BindDetailLabel finds by
        /// name.
        /// </summary>
        private ReportFooterBand ReportFooter;

        /// <summary>
        /// The DataSet must contain a TaxpaymentDatadss table with at least one row, plus a
        /// TaxpaymentCustomGoodsdss table.
        /// </summary>
        public TaxVoucherReport(DataSet _ds)
        {
            init(_ds);
        }
        private void init(DataSet _ds)
        {
            // This must run first, because it creates DetailReport and every label used below.
            InitializeComponent();
            ds = _ds;
            DetailReport.DataSource = ds;
            DetailReport.DataMember = "TaxpaymentCustomGoodsdss";
            

            // Each call finds the named label inside ReportFooter and binds its Text to a goods
            // column. For example, xrTCodeTS shows TaxpaymentCustomGoodsdss.codeTS.
            BindDetailLabel("xrTCodeTS", "codeTS");
            BindDetailLabel("xrTgoodsName", "gName");
            BindDetailLabel("xrTgoodsQty", "gQty");
            BindDetailLabel("xrTgoodsUnitName", "gUnit");

            BindDetailLabel("xrTdutyValue", "dutyAmt1");
            BindDetailLabel("xrTtax", "vatAmt1");
            BindDetailLabel("xrTvaloremRate", "tariffItem");


            // The header objects are stored as values in columns of the first row and cast back.
            // An empty table throws here, and a DBNull or other-typed value makes the cast throw.
            MainProductHeader head = (MainProductHeader)_ds.Tables["TaxpaymentDatadss"].Rows[0]["MainProductHeader"];
            TaxpaymentDeclaration taxpaymentDeclaration = (TaxpaymentDeclaration)_ds.Tables["TaxpaymentDatadss"].Rows[0]["taxpaymentDeclaration"];
            TaxpaymentHeaderRequest taxpaymentHeaderRequest = (TaxpaymentHeaderRequest)_ds.Tables["TaxpaymentDatadss"].Rows[0]["TaxpaymentHeaderRequest"];

            // These values are copied once as static text. Unlike the goods labels, they are not
            // data-bound.
            xrlTaxvouNo.Text = head.taxvouNo;
            xrlentryId.Text = head.entryId;
            xrlbillNo.Text = head.billNo;
            xrltaxCapital.Text = head.taxCapital;
            xrltaxTypeName.Text = head.taxTypeName;
            // The same tax type name also fills xrltaxTypeName1, the label placed at Top 704 near
            // the foot of the voucher.
            xrltaxTypeName1.Text = head.taxTypeName;
            //主标题
            xrLabel1.Text = HelperCommon._sysUserInfo.TaxOrgName + head.taxTypeName + "支付书";//海关总署
            //表头
            xrLabel34.Text = head.declPortName;
            xrldeclPortName.Text = head.declPortName;
            // Replaces the designer text "关税专用" with the tax type name plus the same suffix.
            xrLabel30.Text = head.taxTypeName + "专用";
            //缴款人
            xrLabel15.Text = head.ownerCode;
            xrLabel16.Text = head.ownerCreditcode;
            xrlownerName.Text = head.ownerName;
            //付款账户
            xrLabel20.Text = head.paymentCode;
            // Shows entryId, the same value assigned to xrlentryId above.
            xrLabel23.Text = head.entryId;
            xrLabel24.Text = head.paymentName;
            //收款单位
            xrLabel13.Text = head.exchequerCode;
            xrLabel14.Text = head.exchequerName;
            xrlexchequerName.Text = head.exchequerName;
            //缴款证券
            xrLabel25.Text = head.depositNo;
            // The pattern uses a 24-hour clock, so a quarter past two in the afternoon prints as
            // 14:15:00 after the date.
            xrLabel29.Text = head.operateTime.ToString("yyyy-MM-dd HH:mm:ss");
            xrLabel31.Text = head.dzdh;
            xrLabel32.Text = head.cut;

            // Only the declaration number is taken from taxpaymentDeclaration.
            xrlMemo.Text = "报关单号：" + taxpaymentDeclaration.declNo;

            // The amount is converted to double and shown with two decimals. "#0.00" keeps one
            // leading zero, so 0.5 prints as 0.50 and 1234.567 as 1234.57. If vatAmt is a string,
            // a non-numeric value throws FormatException.
            xrltraAmt.Text = Convert.ToDouble(head.vatAmt).ToString("#0.00");
            xrlincomeName.Text = head.incomeName;
            xrlbudgetLevelName.Text = head.budgetLevelName;
            xrlincomeSys.Text = head.incomeName;
            // Shows the same amount, formatted the same way, as xrltraAmt.
            xrLabel35.Text = Convert.ToDouble(head.vatAmt).ToString("#0.00");

            // Replaces the TopRight alignment set in the designer for these two goods amount
            // labels.
            xrTdutyValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTtax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // This offset is added to each label's designer Top value. With 8, xrLabel5 moves to
            // 103 and xrlentryId to 327.
            int extraHeight = 8;//海关列表高度比常规高度
            xrLabel5.Top = 95 + extraHeight;
            xrlYsgj.Top = 98 + extraHeight;
            xrLabel6.Top = 121 + extraHeight;
            xrlKhh.Top = 125 + extraHeight;
            xrLabel7.Top = 285 + extraHeight;
            xrlcontrNo.Top = 289 + extraHeight;
            xrLabel2.Top = 315 + extraHeight;
            xrlentryId.Top = 319 + extraHeight;

            // The goods header labels move from Top 0 to 104 and 129.
            xrLabel44.Top = 96 + extraHeight;
            xrLabel43.Top = 121 + extraHeight;
            // The report unit is pixels, so the detail band becomes 8 pixels tall while its
            // Detail1 band stays at height 0.
            DetailReport.Height = extraHeight;
        }
        /// <summary>
        /// 绑定子模板
        /// </summary>
        /// <param name="labelName">打印宽面Label名称</param>
        /// <param name="boundName">绑定名称</param>
        public void BindDetailLabel(string labelName, string boundName)
        {
            ((DevExpress.XtraReports.UI.XRLabel)(PrintControlHelper.FindControl(this.ReportFooter, labelName, true))).DataBindings.Add("Text", ds, "TaxpaymentCustomGoodsdss." + boundName);
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer, and in that case managed components
            // are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base report releases its own resources.
            base.Dispose(disposing);
        }

        #region Web 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel115 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel116 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTvaloremRate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTtax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTdutyValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTgoodsUnitName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTgoodsQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTgoodsName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTCodeTS = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel92 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrltaxCapital = new DevExpress.XtraReports.UI.XRLabel();
            this.xrltraAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlagentCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlentryId = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel103 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlYsgj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlcontrNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel107 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel106 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbillNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel104 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMemo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel109 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel110 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel111 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel114 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTaxvouNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlincomeSys = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlincomeName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrltaxTypeName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlexchequerName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbudgetLevelName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlKhh = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlpayAcct = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlownerName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrldeclPortName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrltaxTypeName1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseTextAlignment = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.StylePriority.UseBorders = false;
            this.TopMargin.StylePriority.UsePadding = false;
            this.TopMargin.StylePriority.UseTextAlignment = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 1F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.StylePriority.UseBorders = false;
            this.BottomMargin.StylePriority.UsePadding = false;
            this.BottomMargin.StylePriority.UseTextAlignment = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Detail1
            // 
            this.Detail1.Expanded = false;
            this.Detail1.HeightF = 0F;
            this.Detail1.Name = "Detail1";
            this.Detail1.StylePriority.UseTextAlignment = false;
            this.Detail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel115
            // 
            this.xrLabel115.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel115.Location = new System.Drawing.Point(425, 93);
            this.xrLabel115.Name = "xrLabel115";
            this.xrLabel115.Size = new System.Drawing.Size(129, 23);
            this.xrLabel115.StylePriority.UseBorders = false;
            this.xrLabel115.Text = "核发报关单证明联";
            this.xrLabel115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel116
            // 
            this.xrLabel116.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel116.Location = new System.Drawing.Point(730, 118);
            this.xrLabel116.Multiline = true;
            this.xrLabel116.Name = "xrLabel116";
            this.xrLabel116.Size = new System.Drawing.Size(1, 23);
            this.xrLabel116.StylePriority.UseBorders = false;
            // 
            // xrLabel117
            // 
            this.xrLabel117.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel117.Location = new System.Drawing.Point(730, 93);
            this.xrLabel117.Multiline = true;
            this.xrLabel117.Name = "xrLabel117";
            this.xrLabel117.Size = new System.Drawing.Size(0, 23);
            this.xrLabel117.StylePriority.UseBorders = false;
            // 
            // xrTvaloremRate
            // 
            this.xrTvaloremRate.Location = new System.Drawing.Point(632, 0);
            this.xrTvaloremRate.Name = "xrTvaloremRate";
            this.xrTvaloremRate.Size = new System.Drawing.Size(88, 17);
            this.xrTvaloremRate.StylePriority.UseTextAlignment = false;
            this.xrTvaloremRate.Text = "xrTvaloremRate";
            this.xrTvaloremRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTtax
            // 
            this.xrTtax.Location = new System.Drawing.Point(555, 0);
            this.xrTtax.Name = "xrTtax";
            this.xrTtax.Size = new System.Drawing.Size(77, 17);
            this.xrTtax.StylePriority.UseTextAlignment = false;
            this.xrTtax.Text = "xrTtax";
            this.xrTtax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTdutyValue
            // 
            this.xrTdutyValue.Location = new System.Drawing.Point(480, 0);
            this.xrTdutyValue.Name = "xrTdutyValue";
            this.xrTdutyValue.Size = new System.Drawing.Size(75, 17);
            this.xrTdutyValue.StylePriority.UseTextAlignment = false;
            this.xrTdutyValue.Text = "xrTdutyValue";
            this.xrTdutyValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTgoodsUnitName
            // 
            this.xrTgoodsUnitName.Location = new System.Drawing.Point(212, 0);
            this.xrTgoodsUnitName.Name = "xrTgoodsUnitName";
            this.xrTgoodsUnitName.Size = new System.Drawing.Size(93, 17);
            this.xrTgoodsUnitName.StylePriority.UseTextAlignment = false;
            this.xrTgoodsUnitName.Text = "xrTgoodsUnitName";
            this.xrTgoodsUnitName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTgoodsQty
            // 
            this.xrTgoodsQty.Location = new System.Drawing.Point(299, 0);
            this.xrTgoodsQty.Name = "xrTgoodsQty";
            this.xrTgoodsQty.Size = new System.Drawing.Size(136, 17);
            this.xrTgoodsQty.StylePriority.UseTextAlignment = false;
            this.xrTgoodsQty.Text = "xrTgoodsQty";
            this.xrTgoodsQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTgoodsName
            // 
            this.xrTgoodsName.Location = new System.Drawing.Point(85, 0);
            this.xrTgoodsName.Name = "xrTgoodsName";
            this.xrTgoodsName.Size = new System.Drawing.Size(123, 17);
            this.xrTgoodsName.Text = "xrTgoodsName";
            // 
            // xrTCodeTS
            // 
            this.xrTCodeTS.Location = new System.Drawing.Point(11, 0);
            this.xrTCodeTS.Name = "xrTCodeTS";
            this.xrTCodeTS.Size = new System.Drawing.Size(72, 17);
            this.xrTCodeTS.StylePriority.UseTextAlignment = false;
            this.xrTCodeTS.Text = "xrTCodeTS";
            this.xrTCodeTS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel43,
            this.xrLabel44,
            this.xrLabel92,
            this.xrLabel115,
            this.xrLabel116,
            this.xrLabel117,
            this.xrltaxCapital,
            this.xrTvaloremRate,
            this.xrTtax,
            this.xrTdutyValue,
            this.xrTgoodsUnitName,
            this.xrTgoodsQty,
            this.xrTgoodsName,
            this.xrTCodeTS,
            this.xrLabel35,
            this.xrLabel36,
            this.xrltraAmt,
            this.xrLabel94,
            this.xrLabel96,
            this.xrlagentCode,
            this.xrlentryId,
            this.xrLabel98,
            this.xrLabel103,
            this.xrlYsgj,
            this.xrlcontrNo,
            this.xrLabel100,
            this.xrLabel107,
            this.xrLabel106,
            this.xrlbillNo,
            this.xrLabel104,
            this.xrlMemo,
            this.xrLabel109,
            this.xrLabel110,
            this.xrLabel112,
            this.xrLabel111,
            this.xrLabel113,
            this.xrLabel114,
            this.xrLabel29,
            this.xrLabel30,
            this.xrLabel31,
            this.xrLabel32,
            this.xrLabel34,
            this.xrLabel7,
            this.xrlTaxvouNo,
            this.xrPrintDate,
            this.xrLabel9,
            this.xrLabel11,
            this.xrlincomeSys,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel16,
            this.xrlincomeName,
            this.xrltaxTypeName,
            this.xrlexchequerName,
            this.xrLabel20,
            this.xrlbudgetLevelName,
            this.xrLabel22,
            this.xrlKhh,
            this.xrlpayAcct,
            this.xrlownerName,
            this.xrLabel25,
            this.xrLabel24,
            this.xrLabel23,
            this.xrldeclPortName,
            this.xrLabel2,
            this.xrLabel6,
            this.xrltaxTypeName1,
            this.xrLabel5,
            this.xrLabel1});
            this.ReportFooter.HeightF = 722F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportFooter.StylePriority.UseBorders = false;
            this.ReportFooter.StylePriority.UsePadding = false;
            this.ReportFooter.StylePriority.UseTextAlignment = false;
            this.ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel92
            // 
            this.xrLabel92.CanGrow = false;
            this.xrLabel92.Location = new System.Drawing.Point(360, 453);
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(65, 0, 0, 0, 100F);
            this.xrLabel92.Size = new System.Drawing.Size(297, 22);
            this.xrLabel92.StylePriority.UsePadding = false;
            this.xrLabel92.StylePriority.UseTextAlignment = false;
            this.xrLabel92.Text = "此联作为企业账务文件";
            this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrltaxCapital
            // 
            this.xrltaxCapital.CanGrow = false;
            this.xrltaxCapital.Location = new System.Drawing.Point(3, 453);
            this.xrltaxCapital.Name = "xrltaxCapital";
            this.xrltaxCapital.Size = new System.Drawing.Size(348, 22);
            this.xrltaxCapital.StylePriority.UseTextAlignment = false;
            this.xrltaxCapital.Text = "xrltaxCapital";
            this.xrltaxCapital.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrltraAmt
            // 
            this.xrltraAmt.CanGrow = false;
            this.xrltraAmt.Location = new System.Drawing.Point(184, 434);
            this.xrltraAmt.Name = "xrltraAmt";
            this.xrltraAmt.Size = new System.Drawing.Size(531, 22);
            this.xrltraAmt.StylePriority.UseTextAlignment = false;
            this.xrltraAmt.Text = "xrltraAmt";
            this.xrltraAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel94
            // 
            this.xrLabel94.CanGrow = false;
            this.xrLabel94.Location = new System.Drawing.Point(360, 415);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(45, 0, 0, 0, 100F);
            this.xrLabel94.Size = new System.Drawing.Size(309, 19);
            this.xrLabel94.StylePriority.UsePadding = false;
            this.xrLabel94.StylePriority.UseTextAlignment = false;
            this.xrLabel94.Text = "会计主管";
            this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel96
            // 
            this.xrLabel96.CanGrow = false;
            this.xrLabel96.Location = new System.Drawing.Point(512, 391);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Size = new System.Drawing.Size(203, 22);
            this.xrLabel96.StylePriority.UseTextAlignment = false;
            this.xrLabel96.Text = "报关单证明联";
            // 
            // xrlagentCode
            // 
            this.xrlagentCode.CanGrow = false;
            this.xrlagentCode.Location = new System.Drawing.Point(6, 191);
            this.xrlagentCode.Name = "xrlagentCode";
            this.xrlagentCode.Size = new System.Drawing.Size(129, 22);
            this.xrlagentCode.StylePriority.UseTextAlignment = false;
            this.xrlagentCode.Text = "代理企业代码";
            this.xrlagentCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlentryId
            // 
            this.xrlentryId.CanGrow = false;
            this.xrlentryId.Location = new System.Drawing.Point(657, 307);
            this.xrlentryId.Name = "xrlentryId";
            this.xrlentryId.Size = new System.Drawing.Size(59, 22);
            this.xrlentryId.StylePriority.UseTextAlignment = false;
            this.xrlentryId.Text = "xrlentryId";
            this.xrlentryId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel98
            // 
            this.xrLabel98.CanGrow = false;
            this.xrLabel98.Location = new System.Drawing.Point(437, 307);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Size = new System.Drawing.Size(215, 22);
            this.xrLabel98.StylePriority.UseTextAlignment = false;
            this.xrLabel98.Text = "报关单编号";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel103
            // 
            this.xrLabel103.CanGrow = false;
            this.xrLabel103.Location = new System.Drawing.Point(349, 283);
            this.xrLabel103.Name = "xrLabel103";
            this.xrLabel103.Size = new System.Drawing.Size(359, 22);
            this.xrLabel103.StylePriority.UseTextAlignment = false;
            this.xrLabel103.Text = "随附单证名称";
            this.xrLabel103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlYsgj
            // 
            this.xrlYsgj.CanGrow = false;
            this.xrlYsgj.Location = new System.Drawing.Point(211, 307);
            this.xrlYsgj.Name = "xrlYsgj";
            this.xrlYsgj.Size = new System.Drawing.Size(137, 22);
            this.xrlYsgj.StylePriority.UseTextAlignment = false;
            this.xrlYsgj.Text = "xrlYsgj";
            this.xrlYsgj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlcontrNo
            // 
            this.xrlcontrNo.CanGrow = false;
            this.xrlcontrNo.Location = new System.Drawing.Point(505, 283);
            this.xrlcontrNo.Name = "xrlcontrNo";
            this.xrlcontrNo.Size = new System.Drawing.Size(211, 22);
            this.xrlcontrNo.StylePriority.UseTextAlignment = false;
            this.xrlcontrNo.Text = "随附单据份数";
            this.xrlcontrNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel100
            // 
            this.xrLabel100.CanGrow = false;
            this.xrLabel100.Location = new System.Drawing.Point(151, 307);
            this.xrLabel100.Name = "xrLabel100";
            this.xrLabel100.Size = new System.Drawing.Size(198, 22);
            this.xrLabel100.StylePriority.UseTextAlignment = false;
            this.xrLabel100.Text = "月份";
            this.xrLabel100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel107
            // 
            this.xrLabel107.CanGrow = false;
            this.xrLabel107.Location = new System.Drawing.Point(151, 285);
            this.xrLabel107.Name = "xrLabel107";
            this.xrLabel107.Size = new System.Drawing.Size(198, 22);
            this.xrLabel107.StylePriority.UseTextAlignment = false;
            this.xrLabel107.Text = "报关日期";
            this.xrLabel107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel106
            // 
            this.xrLabel106.CanGrow = false;
            this.xrLabel106.Location = new System.Drawing.Point(507, 261);
            this.xrLabel106.Name = "xrLabel106";
            this.xrLabel106.Size = new System.Drawing.Size(209, 22);
            this.xrLabel106.StylePriority.UseTextAlignment = false;
            this.xrLabel106.Text = "运输工具名称号码";
            this.xrLabel106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlbillNo
            // 
            this.xrlbillNo.CanGrow = false;
            this.xrlbillNo.Location = new System.Drawing.Point(684, 261);
            this.xrlbillNo.Name = "xrlbillNo";
            this.xrlbillNo.Size = new System.Drawing.Size(32, 22);
            this.xrlbillNo.StylePriority.UseTextAlignment = false;
            this.xrlbillNo.Text = "xrlbillNo";
            this.xrlbillNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel104
            // 
            this.xrLabel104.CanGrow = false;
            this.xrLabel104.Location = new System.Drawing.Point(3, 283);
            this.xrLabel104.Name = "xrLabel104";
            this.xrLabel104.Size = new System.Drawing.Size(148, 22);
            this.xrLabel104.StylePriority.UseTextAlignment = false;
            this.xrLabel104.Text = "进出口岸";
            this.xrLabel104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlMemo
            // 
            this.xrlMemo.CanGrow = false;
            this.xrlMemo.Location = new System.Drawing.Point(311, 539);
            this.xrlMemo.Multiline = true;
            this.xrlMemo.Name = "xrlMemo";
            this.xrlMemo.Size = new System.Drawing.Size(404, 76);
            this.xrlMemo.StylePriority.UsePadding = false;
            this.xrlMemo.StylePriority.UseTextAlignment = false;
            this.xrlMemo.Text = "xrlMemo";
            this.xrlMemo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel109
            // 
            this.xrLabel109.CanGrow = false;
            this.xrLabel109.Location = new System.Drawing.Point(0, 537);
            this.xrLabel109.Name = "xrLabel109";
            this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.xrLabel109.Size = new System.Drawing.Size(318, 79);
            this.xrLabel109.StylePriority.UsePadding = false;
            this.xrLabel109.StylePriority.UseTextAlignment = false;
            this.xrLabel109.Text = "备注:";
            this.xrLabel109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel110
            // 
            this.xrLabel110.CanGrow = false;
            this.xrLabel110.Location = new System.Drawing.Point(506, 238);
            this.xrLabel110.Name = "xrLabel110";
            this.xrLabel110.Size = new System.Drawing.Size(210, 22);
            this.xrLabel110.StylePriority.UseTextAlignment = false;
            this.xrLabel110.Text = "收发货人企业代码";
            this.xrLabel110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel112
            // 
            this.xrLabel112.CanGrow = false;
            this.xrLabel112.Location = new System.Drawing.Point(571, 170);
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Size = new System.Drawing.Size(290, 22);
            this.xrLabel112.StylePriority.UseTextAlignment = false;
            this.xrLabel112.Text = "消费使用单位/生产销售单位";
            this.xrLabel112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel111
            // 
            this.xrLabel111.CanGrow = false;
            this.xrLabel111.Location = new System.Drawing.Point(651, 191);
            this.xrLabel111.Name = "xrLabel111";
            this.xrLabel111.Size = new System.Drawing.Size(82, 22);
            this.xrLabel111.StylePriority.UseTextAlignment = false;
            this.xrLabel111.Text = "生产单位";
            // 
            // xrLabel113
            // 
            this.xrLabel113.CanGrow = false;
            this.xrLabel113.Location = new System.Drawing.Point(352, 170);
            this.xrLabel113.Name = "xrLabel113";
            this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel113.Size = new System.Drawing.Size(221, 22);
            this.xrLabel113.StylePriority.UsePadding = false;
            this.xrLabel113.StylePriority.UseTextAlignment = false;
            this.xrLabel113.Text = "贸易方式代码";
            this.xrLabel113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel114
            // 
            this.xrLabel114.CanGrow = false;
            this.xrLabel114.Location = new System.Drawing.Point(11, 170);
            this.xrLabel114.Name = "xrLabel114";
            this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel114.Size = new System.Drawing.Size(203, 22);
            this.xrLabel114.StylePriority.UsePadding = false;
            this.xrLabel114.StylePriority.UseTextAlignment = false;
            this.xrLabel114.Text = "境内收货人";
            this.xrLabel114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel29
            // 
            this.xrLabel29.CanGrow = false;
            this.xrLabel29.Location = new System.Drawing.Point(25, 498);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 20, 0, 100F);
            this.xrLabel29.Size = new System.Drawing.Size(481, 19);
            this.xrLabel29.StylePriority.UsePadding = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "打印日期";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel30
            // 
            this.xrLabel30.CanGrow = false;
            this.xrLabel30.Location = new System.Drawing.Point(532, 502);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Size = new System.Drawing.Size(186, 22);
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "关税专用";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel31
            // 
            this.xrLabel31.CanGrow = false;
            this.xrLabel31.Location = new System.Drawing.Point(284, 502);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Size = new System.Drawing.Size(209, 22);
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "对账单号";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            this.xrLabel32.CanGrow = false;
            this.xrLabel32.Location = new System.Drawing.Point(350, 477);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Size = new System.Drawing.Size(365, 22);
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "收款证券组合号";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel34
            // 
            this.xrLabel34.CanGrow = false;
            this.xrLabel34.Location = new System.Drawing.Point(85, 78);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Size = new System.Drawing.Size(179, 22);
            this.xrLabel34.StylePriority.UseTextAlignment = false;
            this.xrLabel34.Text = "xrLabel34";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.Location = new System.Drawing.Point(459, 285);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Size = new System.Drawing.Size(46, 22);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "号码";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlTaxvouNo
            // 
            this.xrlTaxvouNo.CanGrow = false;
            this.xrlTaxvouNo.Location = new System.Drawing.Point(684, 52);
            this.xrlTaxvouNo.Name = "xrlTaxvouNo";
            this.xrlTaxvouNo.Size = new System.Drawing.Size(32, 22);
            this.xrlTaxvouNo.StylePriority.UseTextAlignment = false;
            this.xrlTaxvouNo.Text = "xrlTaxvouNo";
            this.xrlTaxvouNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPrintDate
            // 
            this.xrPrintDate.CanGrow = false;
            this.xrPrintDate.Location = new System.Drawing.Point(111, 502);
            this.xrPrintDate.Name = "xrPrintDate";
            this.xrPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPrintDate.Size = new System.Drawing.Size(134, 22);
            this.xrPrintDate.StylePriority.UsePadding = false;
            this.xrPrintDate.StylePriority.UseTextAlignment = false;
            this.xrPrintDate.Text = "xrPrintDate";
            this.xrPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Location = new System.Drawing.Point(559, 30);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Size = new System.Drawing.Size(122, 22);
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "No";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.Location = new System.Drawing.Point(2, 425);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Size = new System.Drawing.Size(182, 29);
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "大写";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlincomeSys
            // 
            this.xrlincomeSys.CanGrow = false;
            this.xrlincomeSys.Location = new System.Drawing.Point(611, 416);
            this.xrlincomeSys.Name = "xrlincomeSys";
            this.xrlincomeSys.Size = new System.Drawing.Size(114, 27);
            this.xrlincomeSys.StylePriority.UseTextAlignment = false;
            this.xrlincomeSys.Text = "xrlincomeSys";
            this.xrlincomeSys.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.Location = new System.Drawing.Point(2, 353);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Size = new System.Drawing.Size(204, 22);
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "收款国库";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.CanGrow = false;
            this.xrLabel14.Location = new System.Drawing.Point(103, 353);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Size = new System.Drawing.Size(214, 22);
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "xrLabel14";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.Location = new System.Drawing.Point(2, 236);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel15.Size = new System.Drawing.Size(203, 22);
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "缴款人代码";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.Location = new System.Drawing.Point(312, 236);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel16.Size = new System.Drawing.Size(192, 22);
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "统一社会信用代码";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlincomeName
            // 
            this.xrlincomeName.CanGrow = false;
            this.xrlincomeName.Location = new System.Drawing.Point(100, 127);
            this.xrlincomeName.Name = "xrlincomeName";
            this.xrlincomeName.Size = new System.Drawing.Size(175, 22);
            this.xrlincomeName.StylePriority.UseTextAlignment = false;
            this.xrlincomeName.Text = "涉案付款";
            this.xrlincomeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrltaxTypeName
            // 
            this.xrltaxTypeName.CanGrow = false;
            this.xrltaxTypeName.Location = new System.Drawing.Point(0, 102);
            this.xrltaxTypeName.Name = "xrltaxTypeName";
            this.xrltaxTypeName.Size = new System.Drawing.Size(285, 22);
            this.xrltaxTypeName.StylePriority.UseTextAlignment = false;
            this.xrltaxTypeName.Text = "征税依据";
            this.xrltaxTypeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlexchequerName
            // 
            this.xrlexchequerName.CanGrow = false;
            this.xrlexchequerName.Location = new System.Drawing.Point(313, 260);
            this.xrlexchequerName.Name = "xrlexchequerName";
            this.xrlexchequerName.Size = new System.Drawing.Size(193, 22);
            this.xrlexchequerName.StylePriority.UseTextAlignment = false;
            this.xrlexchequerName.Text = "xrlexchequerName";
            this.xrlexchequerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.CanGrow = false;
            this.xrLabel20.Location = new System.Drawing.Point(2, 283);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Size = new System.Drawing.Size(203, 23);
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "开户银行";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlbudgetLevelName
            // 
            this.xrlbudgetLevelName.CanGrow = false;
            this.xrlbudgetLevelName.Location = new System.Drawing.Point(0, 127);
            this.xrlbudgetLevelName.Name = "xrlbudgetLevelName";
            this.xrlbudgetLevelName.Size = new System.Drawing.Size(289, 22);
            this.xrlbudgetLevelName.StylePriority.UseTextAlignment = false;
            this.xrlbudgetLevelName.Text = "专用账户";
            this.xrlbudgetLevelName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel22
            // 
            this.xrLabel22.CanGrow = false;
            this.xrLabel22.Location = new System.Drawing.Point(2, 330);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Size = new System.Drawing.Size(196, 22);
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "预算级次";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlKhh
            // 
            this.xrlKhh.CanGrow = false;
            this.xrlKhh.Location = new System.Drawing.Point(106, 283);
            this.xrlKhh.Name = "xrlKhh";
            this.xrlKhh.Size = new System.Drawing.Size(211, 22);
            this.xrlKhh.StylePriority.UsePadding = false;
            this.xrlKhh.StylePriority.UseTextAlignment = false;
            this.xrlKhh.Text = "xrlKhh";
            this.xrlKhh.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlpayAcct
            // 
            this.xrlpayAcct.CanGrow = false;
            this.xrlpayAcct.Location = new System.Drawing.Point(103, 260);
            this.xrlpayAcct.Name = "xrlpayAcct";
            this.xrlpayAcct.Size = new System.Drawing.Size(211, 22);
            this.xrlpayAcct.StylePriority.UsePadding = false;
            this.xrlpayAcct.StylePriority.UseTextAlignment = false;
            this.xrlpayAcct.Text = "xrlpayAcct";
            this.xrlpayAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlownerName
            // 
            this.xrlownerName.CanGrow = false;
            this.xrlownerName.Location = new System.Drawing.Point(107, 211);
            this.xrlownerName.Name = "xrlownerName";
            this.xrlownerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 100F);
            this.xrlownerName.Size = new System.Drawing.Size(199, 50);
            this.xrlownerName.StylePriority.UsePadding = false;
            this.xrlownerName.StylePriority.UseTextAlignment = false;
            this.xrlownerName.Text = "xrlownerName";
            this.xrlownerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel25.CanGrow = false;
            this.xrLabel25.Location = new System.Drawing.Point(284, 485);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Size = new System.Drawing.Size(65, 16);
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "收款证券";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel24
            // 
            this.xrLabel24.CanGrow = false;
            this.xrLabel24.Location = new System.Drawing.Point(532, 261);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Size = new System.Drawing.Size(186, 22);
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "xrLabel24";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel23
            // 
            this.xrLabel23.CanGrow = false;
            this.xrLabel23.Location = new System.Drawing.Point(312, 210);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Size = new System.Drawing.Size(206, 23);
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "xrLabel23";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrldeclPortName
            // 
            this.xrldeclPortName.CanGrow = false;
            this.xrldeclPortName.Location = new System.Drawing.Point(129, 285);
            this.xrldeclPortName.Name = "xrldeclPortName";
            this.xrldeclPortName.Size = new System.Drawing.Size(198, 22);
            this.xrldeclPortName.StylePriority.UseTextAlignment = false;
            this.xrldeclPortName.Text = "xrldeclPortName";
            this.xrldeclPortName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Location = new System.Drawing.Point(4, 309);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Size = new System.Drawing.Size(146, 22);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "运输方式";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Location = new System.Drawing.Point(4, 261);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Size = new System.Drawing.Size(108, 22);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "付款账户";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrltaxTypeName1
            // 
            this.xrltaxTypeName1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrltaxTypeName1.Location = new System.Drawing.Point(311, 704);
            this.xrltaxTypeName1.Name = "xrltaxTypeName1";
            this.xrltaxTypeName1.Size = new System.Drawing.Size(404, 15);
            this.xrltaxTypeName1.StylePriority.UseBorders = false;
            this.xrltaxTypeName1.StylePriority.UseTextAlignment = false;
            this.xrltaxTypeName1.Text = "xrltaxTypeName";
            this.xrltaxTypeName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Location = new System.Drawing.Point(4, 55);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Size = new System.Drawing.Size(48, 22);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "单号";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(291, 0);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(100, 0, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(442, 36);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel43
            // 
            this.xrLabel43.BorderWidth = 0.5F;
            this.xrLabel43.Location = new System.Drawing.Point(11, 0);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Size = new System.Drawing.Size(72, 17);
            this.xrLabel43.StylePriority.UseBorderWidth = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "编号";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel44
            // 
            this.xrLabel44.BorderWidth = 0.5F;
            this.xrLabel44.Location = new System.Drawing.Point(85, 0);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Size = new System.Drawing.Size(593, 17);
            this.xrLabel44.StylePriority.UseBorderWidth = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            this.xrLabel44.Text = "商品名称、规格型号";
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TaxVoucherReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.ReportFooter});
            this.DataMember = "TaxpaymentDatadss";
            this.Margins = new System.Drawing.Printing.Margins(86, 83, 0, 1);
            this.MultiColumn.ColumnSpacing = 0F;
            this.MultiColumn.ColumnWidth = 817F;
            this.MultiColumn.Layout = DevExpress.XtraReports.UI.ColumnLayout.DownThenAcross;
            this.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.PageHeight = 937;
            this.PageWidth = 816;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.Pixels;
            this.RollPaper = true;
            this.VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
