/*
 * Shows one inventory declaration, chosen by the sequence number passed to the constructor, as a
 * read-only detail window. On load, bindData runs one query per table filtered by that number. It
 * binds six child tables to grids on separate tab pages and copies the newest matching header row
 * into text boxes. The two double-click handlers work on those grids afterwards. The attachment
 * grid opens a local file named from the focused row, and the goods grid re-queries its own rows
 * by the related record number shown in the header. The only state shared across methods is _SeqNo
 * and the controls themselves.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraTab;
using System.IO;
using System.Xml.XPath;

using MainProduct.Business;
using MainProduct.FormCommon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;


namespace MainProduct.Evritro
{
    public partial class frmZcEmsJk_Sub : frmWinBase
    {
        #region 构造函数及成员变量

        /// <summary>
        /// Key of the declaration to show; every bindData query filters on it. The constructor
        /// always overwrites the "0" default, so that default is never used for a query.
        /// </summary>
        string _SeqNo = "0";

        private System.ComponentModel.IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage4;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage5;
        /// <summary>
        /// Goods grid filled by SeqNo in bindData. Its DataSource is replaced again whenever a row
        /// is double-clicked, so what it shows depends on the last action taken.
        /// </summary>
        private TPGridControl gcEmsInvtExtJK;
        private TPGridView gvEmsInvtExtJK;
        private GridColumn gridColumn_EmsInvtExtJK_seqNo;
        private GridColumn gridColumn_EmsInvtExtJK_gdsSeqno;
        private GridColumn gridColumn_EmsInvtExtJK_putrecSeqno;
        private GridColumn gridColumn_EmsInvtExtJK_gdsMtno;
        private GridColumn gridColumn_EmsInvtExtJK_gdecd;
        private GridColumn gridColumn_EmsInvtExtJK_gdsNm;
        private GridColumn gridColumn_EmsInvtExtJK_gdsSpcfModelDesc;
        private GridColumn gridColumn_EmsInvtExtJK_dclUnitcd;
        private GridColumn gridColumn_EmsInvtExtJK_lawfUnitcd;
        private GridColumn gridColumn_EmsInvtExtJK_natcd;
        private GridColumn gridColumn_EmsInvtExtJK_dclUprcAmt;
        private GridColumn gridColumn_EmsInvtExtJK_dclTotalAmt;
        private GridColumn gridColumn_EmsInvtExtJK_usdStatTotalAmt;
        private GridColumn gridColumn_EmsInvtExtJK_dclCurrcd;
        private GridColumn gridColumn_EmsInvtExtJK_lawfQty;
        private GridColumn gridColumn_EmsInvtExtJK_dclQty;
        private GridColumn gridColumn_EmsInvtExtJK_useCd;
        private GridColumn gridColumn_EmsInvtExtJK_lvyrlfModecd;
        private GridColumn gridColumn_EmsInvtExtJK_entryGdsSeqno;
        private GridColumn gridColumn_EmsInvtExtJK_addTime;
        private GridColumn gridColumn_EmsInvtExtJK_passportUsedQty;
        private GridColumn gridColumn_EmsInvtExtJK_modfMarkcd;
        private GridColumn gridColumn_EmsInvtExtJK_dclCurrcdName;
        private GridColumn gridColumn_EmsInvtExtJK_dclUnitcdName;
        private GridColumn gridColumn_EmsInvtExtJK_lawfUnitcdName;
        private GridColumn gridColumn_EmsInvtExtJK_natcdName;
        private GridColumn gridColumn_EmsInvtExtJK_useCdName;
        private GridColumn gridColumn_EmsInvtExtJK_lvyrlfModecdName;
        private GridColumn gridColumn_EmsInvtExtJK_applyTbSeqno;
        private GridColumn gridColumn_EmsInvtExtJK_secdLawfUnitcdName;
        private GridColumn gridColumn_EmsInvtExtJK_secdLawfQty;
        private GridColumn gridColumn_EmsInvtExtJK_wtSfVal;
        private GridColumn gridColumn_EmsInvtExtJK_fstSfVal;
        private GridColumn gridColumn_EmsInvtExtJK_secdSfVal;
        private GridColumn gridColumn_EmsInvtExtJK_grossWt;
        private GridColumn gridColumn_EmsInvtExtJK_netWt;
        private GridColumn gridColumn_EmsInvtExtJK_ucnsVerno;
        private GridColumn gridColumn_EmsInvtExtJK_clyMarkcdName;
        private GridColumn gridColumn_EmsInvtExtJK_param3;
        /// <summary>
        /// Goods-line grid, bound once in bindData and not changed afterwards.
        /// </summary>
        private TPGridControl gcEmsInvtGoods;
        private TPGridView gvEmsInvtGoods;
        private GridColumn gridColumn_EmsInvtGoods_seqNo;
        private GridColumn gridColumn_EmsInvtGoods_gdsSeqno;
        private GridColumn gridColumn_EmsInvtGoods_putrecSeqno;
        private GridColumn gridColumn_EmsInvtGoods_gdsMtno;
        private GridColumn gridColumn_EmsInvtGoods_entryGdsSeqno;
        private GridColumn gridColumn_EmsInvtGoods_applyTbSeqno;
        private GridColumn gridColumn_EmsInvtGoods_gdecd;
        private GridColumn gridColumn_EmsInvtGoods_gdsNm;
        private GridColumn gridColumn_EmsInvtGoods_gdsSpcfModelDesc;
        private GridColumn gridColumn_EmsInvtGoods_dclUnitcdName;
        private GridColumn gridColumn_EmsInvtGoods_lawfUnitcdName;
        private GridColumn gridColumn_EmsInvtGoods_secdLawfUnitcdName;
        private GridColumn gridColumn_EmsInvtGoods_natcdName;
        private GridColumn gridColumn_EmsInvtGoods_destinationNatcdName;
        private GridColumn gridColumn_EmsInvtGoods_dclUprcAmt;
        private GridColumn gridColumn_EmsInvtGoods_dclTotalAmt;
        private GridColumn gridColumn_EmsInvtGoods_dclCurrcdName;
        private GridColumn gridColumn_EmsInvtGoods_lawfQty;
        private GridColumn gridColumn_EmsInvtGoods_secdLawfQty;
        private GridColumn gridColumn_EmsInvtGoods_wtSfVal;
        private GridColumn gridColumn_EmsInvtGoods_fstSfVal;
        private GridColumn gridColumn_EmsInvtGoods_secdSfVal;
        private GridColumn gridColumn_EmsInvtGoods_dclQty;
        private GridColumn gridColumn_EmsInvtGoods_grossWt;
        private GridColumn gridColumn_EmsInvtGoods_netWt;
        private GridColumn gridColumn_EmsInvtGoods_useCdName;
        private GridColumn gridColumn_EmsInvtGoods_lvyrlfModecdName;
        private GridColumn gridColumn_EmsInvtGoods_ucnsVerno;
        private GridColumn gridColumn_EmsInvtGoods_clyMarkcdName;
        /// <summary>
        /// Declaration-item grid, bound once in bindData.
        /// </summary>
        private TPGridControl gcEmsInvtDecItemJK;
        private TPGridView gvEmsInvtDecItemJK;
        private GridColumn gridColumn_EmsInvtDecItemJK_seqNo;
        private GridColumn gridColumn_EmsInvtDecItemJK_decSeqNo;
        private GridColumn gridColumn_EmsInvtDecItemJK_entryGdsSeqno;
        private GridColumn gridColumn_EmsInvtDecItemJK_putrecSeqno;
        private GridColumn gridColumn_EmsInvtDecItemJK_gdecd;
        private GridColumn gridColumn_EmsInvtDecItemJK_gdsNm;
        private GridColumn gridColumn_EmsInvtDecItemJK_gdsSpcfModelDesc;
        private GridColumn gridColumn_EmsInvtDecItemJK_dclUnitcd;
        private GridColumn gridColumn_EmsInvtDecItemJK_lawfUnitcd;
        private GridColumn gridColumn_EmsInvtDecItemJK_dclUprcAmt;
        private GridColumn gridColumn_EmsInvtDecItemJK_dclTotalAmt;
        private GridColumn gridColumn_EmsInvtDecItemJK_dclCurrCd;
        private GridColumn gridColumn_EmsInvtDecItemJK_natCd;
        private GridColumn gridColumn_EmsInvtDecItemJK_lawfQty;
        private GridColumn gridColumn_EmsInvtDecItemJK_dclQty;
        private GridColumn gridColumn_EmsInvtDecItemJK_useCd;
        private GridColumn gridColumn_EmsInvtDecItemJK_addTime;
        private GridColumn gridColumn_EmsInvtDecItemJK_dclCurrCdName;
        private GridColumn gridColumn_EmsInvtDecItemJK_dclUnitcdName;
        private GridColumn gridColumn_EmsInvtDecItemJK_lawfUnitcdName;
        private GridColumn gridColumn_EmsInvtDecItemJK_natCdName;
        private GridColumn gridColumn_EmsInvtDecItemJK_useCdName;
        private GridColumn gridColumn_EmsInvtDecItemJK_destinationNatcdName;
        private GridColumn gridColumn_EmsInvtDecItemJK_secdLawfUnitcdName;
        private GridColumn gridColumn_EmsInvtDecItemJK_secdLawfQty;
        /// <summary>
        /// Warehouse grid showing only the gNo and sasStockNo columns, bound once in bindData.
        /// </summary>
        private TPGridControl gcEmsInvtWarehouse;
        private TPGridView gvEmsInvtWarehouse;
        private GridColumn gridColumn_EmsInvtWarehouse_gNo;
        private GridColumn gridColumn_EmsInvtWarehouse_sasStockNo;
        private XtraTabPage xtraTabPage6;
        /// <summary>
        /// E-commerce bill grid showing gno and cbecBillNo, bound once in bindData.
        /// </summary>
        private TPGridControl gcEmsInvtCbecBill;
        private TPGridView gvEmsInvtCbecBill;
        private GridColumn gridColumn_EmsInvtCbecBill_gno;
        private GridColumn gridColumn_EmsInvtCbecBill_cbecBillNo;
        /// <summary>
        /// Hosts every header text box below. Each box is filled from a column of the same name in
        /// the header row.
        /// </summary>
        private LayoutControl layoutControl1;
        private TextEdit textEdit_seqNo;
        private TextEdit textEdit_bondInvtNo;
        private TextEdit textEdit_putrecNo;
        private TextEdit textEdit_etpsInnerInvtNo;
        private TextEdit textEdit_bizopEtpsSccd;
        private TextEdit textEdit_bizopEtpsno;
        private TextEdit textEdit_bizopEtpsNm;
        private TextEdit textEdit_rvsngdEtpsSccd;
        private TextEdit textEdit_rcvgdEtpsno;
        private TextEdit textEdit_rcvgdEtpsNm;
        private TextEdit textEdit_dclEtpsSccd;
        private TextEdit textEdit_dclEtpsno;
        private TextEdit textEdit_dclEtpsNm;
        private TextEdit textEdit_inputCode;
        private TextEdit textEdit_inputCreditCode;
        private TextEdit textEdit_inputName;
        private TextEdit textEdit_inputTime;
        private TextEdit textEdit_invtDclTime;
        private TextEdit textEdit_entryDclTime;
        private TextEdit textEdit_entryNo;
        private TextEdit textEdit_corrEntryDclEtpsSccd;
        private TextEdit textEdit_corrEntryDclEtpsNo;
        private TextEdit textEdit_corrEntryDclEtpsNm;
        private TextEdit textEdit_invtTypeName;
        private TextEdit textEdit_invtIochkptStucdName;
        private TextEdit textEdit_vrfdedMarkcdName;
        private TextEdit textEdit_impexpPortcdName;
        private TextEdit textEdit_dclPlcCuscdName;
        private TextEdit textEdit_stshipTrsarvNatcdName;
        private TextEdit textEdit_mtpckEndprdMarkcdName;
        private TextEdit textEdit_supvModecdName;
        private TextEdit textEdit_trspModecdName;
        private TextEdit textEdit_dclcusFlagName;
        private TextEdit textEdit_dclcusTypecdName;
        private TextEdit textEdit_decTypeName;
        private TextEdit textEdit_applyNo;
        private TextEdit textEdit_listTypeName;
        private TextEdit textEdit_rltEntryNo;
        private TextEdit textEdit_rltInvtNo;
        private TextEdit textEdit_rltPutrecNo;
        private TextEdit textEdit_rltEntryBizopEtpsno;
        private TextEdit textEdit_rltEntryBizopEtpsSccd;
        private TextEdit textEdit_rltEntryBizopEtpsNm;
        private TextEdit textEdit_rltEntryRcvgdEtpsno;
        private TextEdit textEdit_rltEntryRvsngdEtpsSccd;
        private TextEdit textEdit_rltEntryRcvgdEtpsNm;
        private TextEdit textEdit_rltEntryDclEtpsno;
        private TextEdit textEdit_rltEntryDclEtpsSccd;
        private TextEdit textEdit_rltEntryDclEtpsNm;
        private TextEdit textEdit_rmk;
        private TextEdit textEdit_decRmk;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem_seqNo;
        private LayoutControlItem layoutControlItem_bondInvtNo;
        private LayoutControlItem layoutControlItem_putrecNo;
        private LayoutControlItem layoutControlItem_etpsInnerInvtNo;
        private LayoutControlItem layoutControlItem_bizopEtpsSccd;
        private LayoutControlItem layoutControlItem_bizopEtpsno;
        private LayoutControlItem layoutControlItem_bizopEtpsNm;
        private LayoutControlItem layoutControlItem_rvsngdEtpsSccd;
        private LayoutControlItem layoutControlItem_rcvgdEtpsno;
        private LayoutControlItem layoutControlItem_rcvgdEtpsNm;
        private LayoutControlItem layoutControlItem_dclEtpsSccd;
        private LayoutControlItem layoutControlItem_dclEtpsno;
        private LayoutControlItem layoutControlItem_dclEtpsNm;
        private LayoutControlItem layoutControlItem_inputCode;
        private LayoutControlItem layoutControlItem_inputCreditCode;
        private LayoutControlItem layoutControlItem_inputName;
        private LayoutControlItem layoutControlItem_inputTime;
        private LayoutControlItem layoutControlItem_invtDclTime;
        private LayoutControlItem layoutControlItem_entryDclTime;
        private LayoutControlItem layoutControlItem_entryNo;
        private LayoutControlItem layoutControlItem_corrEntryDclEtpsSccd;
        private LayoutControlItem layoutControlItem_corrEntryDclEtpsNo;
        private LayoutControlItem layoutControlItem_corrEntryDclEtpsNm;
        private LayoutControlItem layoutControlItem_invtTypeName;
        private LayoutControlItem layoutControlItem_invtIochkptStucdName;
        private LayoutControlItem layoutControlItem_vrfdedMarkcdName;
        private LayoutControlItem layoutControlItem_impexpPortcdName;
        private LayoutControlItem layoutControlItem_dclPlcCuscdName;
        private LayoutControlItem layoutControlItem_stshipTrsarvNatcdName;
        private LayoutControlItem layoutControlItem_mtpckEndprdMarkcdName;
        private LayoutControlItem layoutControlItem_supvModecdName;
        private LayoutControlItem layoutControlItem_trspModecdName;
        private LayoutControlItem layoutControlItem_dclcusFlagName;
        private LayoutControlItem layoutControlItem_dclcusTypecdName;
        private LayoutControlItem layoutControlItem_decTypeName;
        private LayoutControlItem layoutControlItem_applyNo;
        private LayoutControlItem layoutControlItem_listTypeName;
        private LayoutControlItem layoutControlItem_rltEntryNo;
        private LayoutControlItem layoutControlItem_rltInvtNo;
        private LayoutControlItem layoutControlItem_rltPutrecNo;
        private LayoutControlItem layoutControlItem_rltEntryBizopEtpsno;
        private LayoutControlItem layoutControlItem_rltEntryBizopEtpsSccd;
        private LayoutControlItem layoutControlItem_rltEntryBizopEtpsNm;
        private LayoutControlItem layoutControlItem_rltEntryRcvgdEtpsno;
        private LayoutControlItem layoutControlItem_rltEntryRvsngdEtpsSccd;
        private LayoutControlItem layoutControlItem_rltEntryRcvgdEtpsNm;
        private LayoutControlItem layoutControlItem_rltEntryDclEtpsno;
        private LayoutControlItem layoutControlItem_rltEntryDclEtpsSccd;
        private LayoutControlItem layoutControlItem_rltEntryDclEtpsNm;
        private LayoutControlItem layoutControlItem_rmk;
        private LayoutControlItem layoutControlItem_decRmk;
        private XtraTabPage xtraTabPage7;
        /// <summary>
        /// Attachment grid. Its focused row supplies SeqNo and AcmpFormNo when
        /// GvEmsInvtAcmp_DoubleClick builds the file name to open.
        /// </summary>
        private TPGridControl gcEmsInvtAcmp;
        private TPGridView gvEmsInvtAcmp;
        private GridColumn gridColumn_EmsInvtAcmp_seqNo;
        private GridColumn gridColumn_EmsInvtAcmp_fileName;
        private GridColumn gridColumn_EmsInvtAcmp_blsNo;
        private GridColumn gridColumn_EmsInvtAcmp_chgTmsCnt;
        private GridColumn gridColumn_EmsInvtAcmp_acmpFormFmt;
        private GridColumn gridColumn_EmsInvtAcmp_blsType;
        private GridColumn gridColumn_EmsInvtAcmp_acmpFormSeqNo;
        private GridColumn gridColumn_EmsInvtAcmp_acmpFormTypeCD;
        private GridColumn gridColumn_EmsInvtAcmp_acmpFormNo;
        private GridColumn gridColumn_EmsInvtAcmp_acmpFormFileNm;
        private GridColumn gridColumn_EmsInvtAcmp_invtGdsSeqNo;
        private GridColumn gridColumn_EmsInvtAcmp_icCardNo;
        private GridColumn gridColumn_EmsInvtAcmp_transferTradeCode;
        private GridColumn gridColumn_EmsInvtAcmp_acmpBlsStatus;
        private GridColumn gridColumn_EmsInvtAcmp_modfMarkCd;
        private GridColumn gridColumn_EmsInvtAcmp_indbTime;
        private GridColumn gridColumn_EmsInvtAcmp_rmk;
        private GridColumn gridColumn_EmsInvtAcmp_acmpFormTypeCDname;
        private GridColumn gridColumn_EmsInvtAcmp_acmpBlsStatusname;
        private GridColumn gridColumn_EmsInvtAcmp_acmpFormFmtname;

        /// <summary>
        /// The caller must pass the key of an existing declaration, because bindData reads header
        /// row 0 without checking that it exists.
        /// </summary>
        public frmZcEmsJk_Sub(string seqNo)
        {
            InitializeComponent();

            // Stored after InitializeComponent but before the form is shown. The Load handler
            // therefore always sees the caller's value, not the "0" default.
            _SeqNo = seqNo;
        }

        #endregion 构造函数

        #region 窗体初始化和绑定相关事件

        /// <summary>
        /// Load handler that fills every grid and header box in one pass. The form does not refresh
        /// later except through the goods-grid double-click.
        /// </summary>
        private void frmShList_Load(object sender, EventArgs e)
        {
            bindData();
        }



        /// <summary>
        /// Loads everything for _SeqNo. It runs six grid queries first, then the header query, and
        /// each grid gets the first table of its result. If a child table has no rows for the key,
        /// its grid is simply empty. The header query, in contrast, must return at least one row,
        /// or the first Rows[0] access throws and the header boxes stay blank.
        /// </summary>
        private void bindData()
        {
            // Turns null into an empty string and doubles each single quote so the value stays
            // inside the quoted SQL literal; for example, A'B becomes A''B. Every query in this
            // method concatenates this escaped copy, never _SeqNo itself.
            string seqNo = (_SeqNo ?? "").Replace("'", "''");

            // Each line replaces the grid's DataSource outright. Calling bindData again rebinds
            // fresh tables rather than merging rows.
            this.gcEmsInvtExtJK.DataSource = g_BaseMDB.GetDataTable("SELECT * FROM sbck_EmsInvtExtJK WHERE SeqNo = '" + seqNo + "'", "sys").Tables[0];
            this.gcEmsInvtGoods.DataSource = g_BaseMDB.GetDataTable("SELECT * FROM sbck_EmsInvtGoods WHERE SeqNo = '" + seqNo + "'", "sys").Tables[0];
            this.gcEmsInvtDecItemJK.DataSource = g_BaseMDB.GetDataTable("SELECT * FROM sbck_EmsInvtDecItemJK WHERE SeqNo = '" + seqNo + "'", "sys").Tables[0];
            this.gcEmsInvtWarehouse.DataSource = g_BaseMDB.GetDataTable("SELECT * FROM sbck_EmsInvtWarehouse WHERE SeqNo = '" + seqNo + "'", "sys").Tables[0];
            this.gcEmsInvtCbecBill.DataSource = g_BaseMDB.GetDataTable("SELECT * FROM sbck_EmsInvtCbecBill WHERE SeqNo = '" + seqNo + "'", "sys").Tables[0];
            // The attachment rows loaded here carry the SeqNo and AcmpFormNo columns that the
            // double-click handler later reads.
            this.gcEmsInvtAcmp.DataSource = g_BaseMDB.GetDataTable("SELECT * FROM sbck_EmsInvtAcmp WHERE SeqNo = '" + seqNo + "'", "sys").Tables[0];

            #region 单证表头
            // Only columns of a are selected, so the left join never removes header rows. It can
            // only repeat a header row once for each matching sbck_DataList row. Sorting by
            // FileDate descending puts the most recent header first, and every box below reads
            // that first row. For example, two header rows with the same SeqNo and different
            // FileDate values show the later one.
            DataTable dtHead = g_BaseMDB.GetDataTable("SELECT a.* FROM sbck_EmsInvtHead a LEFT JOIN sbck_DataList b ON a.SeqNo=b.DzSeqNo WHERE a.SeqNo = '" + seqNo + "' order by a.FileDate desc", "sys").Tables[0];




            // ToString turns a database null into an empty string, so missing columns of the
            // header row show as empty boxes rather than raising errors.
            this.textEdit_bondInvtNo.Text = dtHead.Rows[0]["BondInvtNo"].ToString(); //保税清单编号
            this.textEdit_putrecNo.Text = dtHead.Rows[0]["PutrecNo"].ToString(); //备案编号
            this.textEdit_etpsInnerInvtNo.Text = dtHead.Rows[0]["EtpsInnerInvtNo"].ToString(); //企业清单编号
            this.textEdit_bizopEtpsSccd.Text = dtHead.Rows[0]["BizopEtpsSccd"].ToString(); //经营企业社会信用代码
            this.textEdit_bizopEtpsno.Text = dtHead.Rows[0]["BizopEtpsno"].ToString(); //经营企业编号
            this.textEdit_bizopEtpsNm.Text = dtHead.Rows[0]["BizopEtpsNm"].ToString(); //经营企业名称

            this.textEdit_rcvgdEtpsno.Text = dtHead.Rows[0]["RcvgdEtpsno"].ToString(); //收货企业编号
            this.textEdit_rcvgdEtpsNm.Text = dtHead.Rows[0]["RcvgdEtpsNm"].ToString(); //收货企业名称

            this.textEdit_dclEtpsSccd.Text = dtHead.Rows[0]["DclEtpsSccd"].ToString(); //申报企业社会信用代码
            this.textEdit_dclEtpsno.Text = dtHead.Rows[0]["DclEtpsno"].ToString(); //申报企业编号
            this.textEdit_dclEtpsNm.Text = dtHead.Rows[0]["DclEtpsNm"].ToString(); //申报企业名称

            this.textEdit_inputCode.Text = dtHead.Rows[0]["InputCode"].ToString(); //预录入统一编号

            // The lower-case column name still resolves because DataTable column lookup ignores
            // case when only one column matches.
            this.textEdit_inputCreditCode.Text = dtHead.Rows[0]["inputCreditCode"].ToString(); //录入单位持有的海关企业统一社会信用代码


            this.textEdit_inputName.Text = dtHead.Rows[0]["InputName"].ToString(); //录入单位名称
            this.textEdit_inputTime.Text = dtHead.Rows[0]["InputTime"].ToString(); //录入时间

            // Both declaration times are cut to their first ten characters, which for a value
            // shaped like yyyy-MM-dd HH:mm:ss keeps just yyyy-MM-dd. Values of ten characters or
            // fewer, including the empty string from a null, pass through unchanged, which keeps
            // Substring from throwing on short input.
            string invtDclTime = dtHead.Rows[0]["InvtDclTime"].ToString();
            this.textEdit_invtDclTime.Text = invtDclTime.Length > 10 ? invtDclTime.Substring(0, 10) : invtDclTime; //清单申报时间

            string entryDclTime = dtHead.Rows[0]["EntryDclTime"].ToString();
            this.textEdit_entryDclTime.Text = entryDclTime.Length > 10 ? entryDclTime.Substring(0, 10) : entryDclTime; //报关单申报时间
            this.textEdit_entryNo.Text = dtHead.Rows[0]["EntryNo"].ToString(); //报关单编号


            this.textEdit_corrEntryDclEtpsSccd.Text = dtHead.Rows[0]["CorrEntryDclEtpsSccd"].ToString(); //更正报关单申报企业社会信用代码
            this.textEdit_corrEntryDclEtpsNo.Text = dtHead.Rows[0]["CorrEntryDclEtpsNo"].ToString();//更正报关单申报企业编号
            this.textEdit_corrEntryDclEtpsNm.Text = dtHead.Rows[0]["CorrEntryDclEtpsNm"].ToString();//更正报关单申报企业名称

            // The columns ending in Name are shown as stored, with no lookup in this form to turn
            // codes into names.
            this.textEdit_invtTypeName.Text = dtHead.Rows[0]["InvtTypeName"].ToString(); //清单类型
            this.textEdit_invtIochkptStucdName.Text = dtHead.Rows[0]["InvtIochkptStucdName"].ToString(); //清单核注状态

            this.textEdit_vrfdedMarkcdName.Text = dtHead.Rows[0]["VrfdedMarkcdName"].ToString(); //核扣标志

            this.textEdit_impexpPortcdName.Text = dtHead.Rows[0]["ImpexpPortcdName"].ToString(); //进出境口岸
            this.textEdit_dclPlcCuscdName.Text = dtHead.Rows[0]["DclPlcCuscdName"].ToString(); //申报地海关
            this.textEdit_stshipTrsarvNatcdName.Text = dtHead.Rows[0]["StshipTrsarvNatcdName"].ToString(); //运抵国

            this.textEdit_mtpckEndprdMarkcdName.Text = dtHead.Rows[0]["MtpckEndprdMarkcdName"].ToString(); //以产顶进标志

            this.textEdit_supvModecdName.Text = dtHead.Rows[0]["SupvModecdName"].ToString(); //监管方式
            this.textEdit_trspModecdName.Text = dtHead.Rows[0]["TrspModecdName"].ToString(); //运输方式

            this.textEdit_dclcusFlagName.Text = dtHead.Rows[0]["DclcusFlagName"].ToString(); //报关标志
            this.textEdit_dclcusTypecdName.Text = dtHead.Rows[0]["DclcusTypecdName"].ToString(); //报关类型

            this.textEdit_decTypeName.Text = dtHead.Rows[0]["DecTypeName"].ToString(); //申报类型
            this.textEdit_applyNo.Text = dtHead.Rows[0]["ApplyNo"].ToString(); //业务编号
            this.textEdit_listTypeName.Text = dtHead.Rows[0]["ListTypeName"].ToString(); //表单类型


            #region 关联单证信息
            // The related record number set here is read back from this text box by
            // GvEmsInvtExtJK_DoubleClick. Changing or clearing this line changes what that handler
            // queries.
            this.textEdit_rltEntryNo.Text = dtHead.Rows[0]["RltEntryNo"].ToString(); //关联报关单编号
            this.textEdit_rltInvtNo.Text = dtHead.Rows[0]["RltInvtNo"].ToString(); //关联清单编号
            this.textEdit_rltPutrecNo.Text = dtHead.Rows[0]["RltPutrecNo"].ToString(); //关联备案编号

            this.textEdit_rltEntryBizopEtpsno.Text = dtHead.Rows[0]["RltEntryBizopEtpsno"].ToString(); //关联报关单经营单位编码
            this.textEdit_rltEntryBizopEtpsSccd.Text = dtHead.Rows[0]["RltEntryBizopEtpsSccd"].ToString(); //关联报关单经营单位社会信用代码
            this.textEdit_rltEntryBizopEtpsNm.Text = dtHead.Rows[0]["RltEntryBizopEtpsNm"].ToString(); //关联报关单经营单位名称            

            this.textEdit_rltEntryRcvgdEtpsno.Text = dtHead.Rows[0]["RltEntryRcvgdEtpsno"].ToString(); //关联报关单收货单位编码
            this.textEdit_rltEntryRvsngdEtpsSccd.Text = dtHead.Rows[0]["RltEntryRvsngdEtpsSccd"].ToString(); //关联报关单收货单位社会信用代码
            this.textEdit_rltEntryRcvgdEtpsNm.Text = dtHead.Rows[0]["RltEntryRcvgdEtpsNm"].ToString(); //关联报关单收货单位名称

            this.textEdit_rltEntryDclEtpsno.Text = dtHead.Rows[0]["RltEntryDclEtpsno"].ToString(); //关联报关单申报单位编码
            this.textEdit_rltEntryDclEtpsSccd.Text = dtHead.Rows[0]["RltEntryDclEtpsSccd"].ToString(); //关联报关单申报单位社会信用代码
            this.textEdit_rltEntryDclEtpsNm.Text = dtHead.Rows[0]["RltEntryDclEtpsNm"].ToString(); //关联报关单申报单位名称
            #endregion

            // These two remarks are the last header values filled; nothing else in bindData runs
            // after them.
            this.textEdit_rmk.Text = dtHead.Rows[0]["Rmk"].ToString(); //备注
            this.textEdit_decRmk.Text = dtHead.Rows[0]["DecRmk"].ToString(); //申报备注
            #endregion
        }
        #endregion

        #region 数据绑定后相关事件

        #region 打印预览
        /// <summary>
        /// Opens the attachment for the focused row. The file name is SeqNo and AcmpFormNo joined
        /// by an underscore; for example, SeqNo S1 and AcmpFormNo F9 give S1_F9. That name is
        /// passed to BaseFormBusiness.GetDownLoadFileSavePath to get the local path.
        /// </summary>
        private void GvEmsInvtAcmp_DoubleClick(object sender, EventArgs e)
        {
            DataRow focusedRow = gvEmsInvtAcmp.GetFocusedDataRow();
            // A double-click on empty grid space or on a header leaves no focused data row, so the
            // handler returns without doing anything.
            if (focusedRow == null) return;
            string seqNo = focusedRow["SeqNo"].ToString();
            string fileid = focusedRow["AcmpFormNo"].ToString();

            string fileName = seqNo + "_" + fileid;

            string path = BaseFormBusiness.GetDownLoadFileSavePath(fileName);

            // Only a file that already exists locally is opened. Process.Start hands the path to
            // the shell, which launches the program associated with its extension. This form never
            // downloads the file.
            if (File.Exists(path) == true)
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                // When the file is missing, the user is told through MsgBox.ShowSimpleSuccWindow,
                // and nothing else changes.
                MsgBox.ShowSimpleSuccWindow("未找附加文件！");
            }
        }
        #endregion

        #region 商品列表双击，如果字段是订单货号 则显示，ExtGoodsSeqNo

        /// <summary>
        /// Replaces the goods grid with rows chosen by the focused row's EntryGdsSeqno. After this,
        /// the grid no longer shows the SeqNo-filtered rows from bindData, and a later double-click
        /// works on whichever rows are showing then.
        /// </summary>
        private void GvEmsInvtExtJK_DoubleClick(object sender, EventArgs e)
        {
            DataRow focusedRow = gvEmsInvtExtJK.GetFocusedDataRow();
            if (focusedRow == null) return;
            string RelSeqNo = focusedRow["EntryGdsSeqno"].ToString();
            // Taken from the header text box rather than the database, so it holds whatever
            // bindData put there for the related record number.
            string RltPutrecNo = textEdit_rltPutrecNo.Text.ToString();

            // Exact, case-sensitive comparison with the literal text undefined; any other value,
            // including an empty one, goes to the else branch.
            if (RelSeqNo == "undefined")
            {
                // In this branch RelSeqNo holds only a placeholder, so the query reloads the rows
                // of this form's own declaration, escaped as in bindData.
                string extgoodssqlog = "SELECT * FROM sbck_EmsInvtExtJK WHERE SeqNo = '" + (_SeqNo ?? "").Replace("'", "''") + "'"; //查询订单
                gcEmsInvtExtJK.DataSource = g_BaseMDB.GetDataTable(extgoodssqlog, "sys").Tables[0];
            }
            else
            {
                // Loads every goods row whose putrecNo equals the related record number, with
                // quotes doubled as in bindData. If the header box is empty, this selects the rows
                // whose putrecNo is an empty string.
                string extgoodssqlog = "SELECT * FROM sbck_EmsInvtExtJK WHERE putrecNo='" + RltPutrecNo.Replace("'", "''") + "'"; //查询订单
                gcEmsInvtExtJK.DataSource = g_BaseMDB.GetDataTable(extgoodssqlog, "sys").Tables[0];
            }

        }
        #endregion 商品列表双击，如果字段是订单货号 则显示
        #endregion
    }
}
