using System;
using System.Collections.Generic;
using System.ComponentModel;
using MainProduct.FormCommon;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace BgdOperate
{
    public partial class xrBgd_bjsinglewindowNew : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Builds the declaration form. The constructor takes no arguments; data comes later, and
        /// the DataContextChanged handler wired in InitializeComponent reacts when it changes.
        /// </summary>
        public xrBgd_bjsinglewindowNew()
        {
            // Keep this as the first statement. It alone adds the bands and attaches the
            // AfterPrint, AfterPageEvent and DataContextChanged handlers, so code placed before it
            // would see an empty Bands collection and no handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Stays null unless designer code assigns a container, so anything that disposes it must
        /// check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected void InitializeComponent()
        {
            //
            // xrBgd_bjsinglewindow
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport});
            this.QueryName = "BAOGAODAN";
            this.Version = "17.1";
            this.AfterPrint += new System.EventHandler(this.xrBgd_bjsinglewindow_AfterPrint);
            this.AfterPageEvent += new DevExpress.XtraReports.UI.PageEventHandler(this.xrBgd_bjsinglewindow_AfterPageEvent);
            this.DataContextChanged += new System.EventHandler(this.xrBgd_bjsinglewindow_DataContextChanged);

        }
        /// <summary>
        /// InitializeComponent adds Detail, TopMargin, BottomMargin and DetailReport to Bands in
        /// this order. Renaming or removing one of them means editing that AddRange list as well.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        /// <summary>
        /// The controls from here down to xrTsl make up the goods-line row. Each has a twin with a
        /// _1 suffix under DetailReport1, so a column added, moved or resized here needs the
        /// matching change there to keep both layouts alike.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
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
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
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
        /// The watermark is an ordinary label inside a band, not a page-level watermark setting, so
        /// it prints only where its band prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrTipWatermark;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// This barcode and xrTxm_1 are separate controls. A value or visibility setting applied to
        /// one does not reach the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrTxm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// xrYlrbh, xrHgbh and xrKa_Name each have a _1 twin further down. Every twin is its own
        /// control and has to be filled on its own.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrYlrbh;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrHgbh;
        private DevExpress.XtraReports.UI.XRLabel xrKa_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        /// <summary>
        /// xrPageInfo1 and xrPageInfo2 are independent, so any page-number format must be set on
        /// both.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// This is the second goods-line layout, a control-for-control twin of the one under
        /// DetailReport and Detail1.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRLabel xrTsl_1;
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
        private DevExpress.XtraReports.UI.XRLabel xrSldw_2_1;
        private DevExpress.XtraReports.UI.XRLabel xrSldw_1;
        private DevExpress.XtraReports.UI.XRLabel xrGgxh_1;
        private DevExpress.XtraReports.UI.XRLabel xrSpbh_1;
        private DevExpress.XtraReports.UI.XRLabel xrXh_1;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        /// <summary>
        /// Header block: tables 6, 5, 4, 3, 2, 1 and 12 each hold a single row, and each value
        /// label is declared next to its xrLabel_ caption in the same cell.
        /// </summary>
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
        /// <summary>
        /// Coded fields come as a _Code and _Name pair of labels. Filling only one of them leaves
        /// the other blank on the form.
        /// </summary>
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
        /// xrTableHzzs and xrTableHzzs_1 are labels despite the Table prefix, so they take Text
        /// directly and have no cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrTableHzzs;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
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
        /// xrTslText_1 and, further down, xrTslText are the only named cells in xrTable14 and
        /// xrTable9; the other cells keep designer numbers.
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
        private DevExpress.XtraReports.UI.XRTableCell xrTslText;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        /// <summary>
        /// Second barcode, set independently of xrTxm.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrTxm_1;
        /// <summary>
        /// The two picture boxes do not share an image; each must be assigned separately.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine1;

        #endregion

    }
}
