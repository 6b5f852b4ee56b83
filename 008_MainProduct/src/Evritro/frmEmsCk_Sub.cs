/*
 * Builds a tabbed view of one inventory record keyed by a sequence number and fills it from the
 * database when the form loads. InitializeComponent creates every control in code: a layout of
 * text boxes on the first tab and six grids that InitGrid places on the other tabs. The Load
 * handler calls bindData first and then attaches the two double-click handlers. bindData fills the
 * header text boxes and then runs follow-up lookups that read those same text boxes, so the order
 * of its assignments matters. Every grid query filters on the stored sequence number.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MainProduct.Business;
using MainProduct.FormCommon;
using MainProduct.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ValbeRex.Common;

namespace MainProduct.Evritro
{
	/// <summary>
	/// Form deriving from frmWinBase; all of its state is the stored key plus the controls, and
	/// nothing is written back to the database.
	/// </summary>
	public class frmEmsCk_Sub : frmWinBase
	{
		private string _SeqNo;

		private IContainer components;

		/// <summary>
		/// Tab pages are added in the order 4, 1, 2, 3, 5, 6, 7, so xtraTabPage4 with the header
		/// layout is the first tab; the numbers in the page names do not match their display order.
		/// </summary>
		private XtraTabControl xtraTabControl1;
		/// <summary>
		/// Holds layoutControl1 with every header text box.
		/// </summary>
		private XtraTabPage xtraTabPage4;
		/// <summary>
		/// Holds the goods grid.
		/// </summary>
		private XtraTabPage xtraTabPage1;
		/// <summary>
		/// Holds the account item grid, whose rows open a detail dialog on double-click.
		/// </summary>
		private XtraTabPage xtraTabPage2;
		/// <summary>
		/// Holds the declaration item grid.
		/// </summary>
		private XtraTabPage xtraTabPage3;
		/// <summary>
		/// Holds the warehouse grid.
		/// </summary>
		private XtraTabPage xtraTabPage5;

		/// <summary>
		/// Bound to every e_invt_accountregister_cb row of this record, ordered by g_no;
		/// GvEmsInvtExtCK_DoubleClick reads its seq_no column.
		/// </summary>
		private TPGridControl gcEmsInvtExtCK;
		private TPGridView gvEmsInvtExtCK;
		private GridColumn gridColumn_EmsInvtExtCK_seqNo;
		private GridColumn gridColumn_EmsInvtExtCK_gdsSeqno;
		private GridColumn gridColumn_EmsInvtExtCK_putrecSeqno;
		private GridColumn gridColumn_EmsInvtExtCK_gdsMtno;
		private GridColumn gridColumn_EmsInvtExtCK_gdecd;
		private GridColumn gridColumn_EmsInvtExtCK_gdsNm;
		private GridColumn gridColumn_EmsInvtExtCK_gdsSpcfModelDesc;
		private GridColumn gridColumn_EmsInvtExtCK_dclUnitcd;
		private GridColumn gridColumn_EmsInvtExtCK_lawfUnitcd;
		private GridColumn gridColumn_EmsInvtExtCK_natcd;
		private GridColumn gridColumn_EmsInvtExtCK_destinationNatcd;
		private GridColumn gridColumn_EmsInvtExtCK_dclUprcAmt;
		private GridColumn gridColumn_EmsInvtExtCK_dclTotalAmt;
		private GridColumn gridColumn_EmsInvtExtCK_dclCurrcd;
		private GridColumn gridColumn_EmsInvtExtCK_lawfQty;
		private GridColumn gridColumn_EmsInvtExtCK_dclQty;
		private GridColumn gridColumn_EmsInvtExtCK_lvyrlfModecd;
		private GridColumn gridColumn_EmsInvtExtCK_entryGdsSeqno;
		private GridColumn gridColumn_EmsInvtExtCK_addTime;
		private GridColumn gridColumn_EmsInvtExtCK_modfMarkcd;
		private GridColumn gridColumn_EmsInvtExtCK_dclCurrcdName;
		private GridColumn gridColumn_EmsInvtExtCK_dclUnitcdName;
		private GridColumn gridColumn_EmsInvtExtCK_lawfUnitcdName;
		private GridColumn gridColumn_EmsInvtExtCK_natcdName;
		private GridColumn gridColumn_EmsInvtExtCK_destinationNatcdName;
		private GridColumn gridColumn_EmsInvtExtCK_lvyrlfModecdName;
		private GridColumn gridColumn_EmsInvtExtCK_applyTbSeqno;
		private GridColumn gridColumn_EmsInvtExtCK_secdLawfUnitcdName;
		private GridColumn gridColumn_EmsInvtExtCK_secdLawfQty;
		private GridColumn gridColumn_EmsInvtExtCK_wtSfVal;
		private GridColumn gridColumn_EmsInvtExtCK_fstSfVal;
		private GridColumn gridColumn_EmsInvtExtCK_secdSfVal;
		private GridColumn gridColumn_EmsInvtExtCK_grossWt;
		private GridColumn gridColumn_EmsInvtExtCK_netWt;
		private GridColumn gridColumn_EmsInvtExtCK_ucnsVerno;
		private GridColumn gridColumn_EmsInvtExtCK_clyMarkcdName;
		private GridColumn gridColumn_EmsInvtExtCK_param3;

		/// <summary>
		/// Bound to e_invt_icgoodsinventory_b rows of this record, ordered by g_no.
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
		/// Bound to the same e_invt_accountregister_cb table as the account item grid, narrowed
		/// further to rows whose entry_no equals the related entry number shown in
		/// textEdit_rltEntryNo.
		/// </summary>
		private TPGridControl gcEmsInvtDecItemCK;
		private TPGridView gvEmsInvtDecItemCK;
		private GridColumn gridColumn_EmsInvtDecItemCK_seqNo;
		private GridColumn gridColumn_EmsInvtDecItemCK_decSeqNo;
		private GridColumn gridColumn_EmsInvtDecItemCK_entryGdsSeqno;
		private GridColumn gridColumn_EmsInvtDecItemCK_putrecSeqno;
		private GridColumn gridColumn_EmsInvtDecItemCK_gdecd;
		private GridColumn gridColumn_EmsInvtDecItemCK_gdsNm;
		private GridColumn gridColumn_EmsInvtDecItemCK_gdsSpcfModelDesc;
		private GridColumn gridColumn_EmsInvtDecItemCK_dclUnitcd;
		private GridColumn gridColumn_EmsInvtDecItemCK_lawfUnitcd;
		private GridColumn gridColumn_EmsInvtDecItemCK_dclUprcAmt;
		private GridColumn gridColumn_EmsInvtDecItemCK_dclTotalAmt;
		private GridColumn gridColumn_EmsInvtDecItemCK_dclCurrCd;
		private GridColumn gridColumn_EmsInvtDecItemCK_natCd;
		private GridColumn gridColumn_EmsInvtDecItemCK_destinationNatcd;
		private GridColumn gridColumn_EmsInvtDecItemCK_lawfQty;
		private GridColumn gridColumn_EmsInvtDecItemCK_dclQty;
		private GridColumn gridColumn_EmsInvtDecItemCK_addTime;
		private GridColumn gridColumn_EmsInvtDecItemCK_dclCurrCdName;
		private GridColumn gridColumn_EmsInvtDecItemCK_dclUnitcdName;
		private GridColumn gridColumn_EmsInvtDecItemCK_lawfUnitcdName;
		private GridColumn gridColumn_EmsInvtDecItemCK_natCdName;
		private GridColumn gridColumn_EmsInvtDecItemCK_destinationNatcdName;
		private GridColumn gridColumn_EmsInvtDecItemCK_secdLawfUnitcdName;
		private GridColumn gridColumn_EmsInvtDecItemCK_secdLawfQty;
		private GridColumn gridColumn_EmsInvtDecItemCK_useCdName;

		/// <summary>
		/// Two-column grid bound to e_invt_icinvtwarehouse_b rows of this record.
		/// </summary>
		private TPGridControl gcEmsInvtWarehouse;
		private TPGridView gvEmsInvtWarehouse;
		private GridColumn gridColumn_EmsInvtWarehouse_gNo;
		private GridColumn gridColumn_EmsInvtWarehouse_sasStockNo;

		/// <summary>
		/// Sixth tab, holding the e-commerce bill grid.
		/// </summary>
		private XtraTabPage xtraTabPage6;
		/// <summary>
		/// Bound to e_invt_icinvtcbecbill_b rows of this record, ordered by g_no.
		/// </summary>
		private TPGridControl gcEmsInvtCbecBill;
		private TPGridView gvEmsInvtCbecBill;
		private GridColumn gridColumn_EmsInvtCbecBill_gno;
		private GridColumn gridColumn_EmsInvtCbecBill_cbecBillNo;

		/// <summary>
		/// Root container for the header text boxes; its single group receives one layout item per
		/// text box.
		/// </summary>
		private LayoutControl layoutControl1;
		/// <summary>
		/// Header fields, written only by bindData; some are first filled from the header row and
		/// then replaced by lookup results.
		/// </summary>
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
		private TextEdit textEdit_corrEntryDclEtpsSccd;
		private TextEdit textEdit_corrEntryDclEtpsNo;
		private TextEdit textEdit_corrEntryDclEtpsNm;
		private TextEdit textEdit_trspModecd;
		private TextEdit textEdit_invtTypeName;
		private TextEdit textEdit_invtIochkptStucdName;
		private TextEdit textEdit_vrfdedMarkcdName;
		private TextEdit textEdit_impexpPortcdName;
		private TextEdit textEdit_dclPlcCuscdName;
		private TextEdit textEdit_stshipTrsarvNatcdName;
		private TextEdit textEdit_mtpckEndprdMarkcdName;
		private TextEdit textEdit_supvModecdName;
		private TextEdit textEdit_dclcusFlagName;
		private TextEdit textEdit_dclcusTypecdName;
		private TextEdit textEdit_decTypeName;
		private TextEdit textEdit_applyNo;
		private TextEdit textEdit_listTypeName;
		private TextEdit textEdit_entryNo;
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
		private TextEdit textEdit_entryDclTime;
		private TextEdit textEdit_rmk;
		private TextEdit textEdit_decRmk;

		/// <summary>
		/// Layout items; InitializeComponent pairs each one by array index with the text box of the
		/// same name.
		/// </summary>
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
		private LayoutControlItem layoutControlItem_corrEntryDclEtpsSccd;
		private LayoutControlItem layoutControlItem_corrEntryDclEtpsNo;
		private LayoutControlItem layoutControlItem_corrEntryDclEtpsNm;
		private LayoutControlItem layoutControlItem_trspModecd;
		private LayoutControlItem layoutControlItem_invtTypeName;
		private LayoutControlItem layoutControlItem_invtIochkptStucdName;
		private LayoutControlItem layoutControlItem_vrfdedMarkcdName;
		private LayoutControlItem layoutControlItem_impexpPortcdName;
		private LayoutControlItem layoutControlItem_dclPlcCuscdName;
		private LayoutControlItem layoutControlItem_stshipTrsarvNatcdName;
		private LayoutControlItem layoutControlItem_mtpckEndprdMarkcdName;
		private LayoutControlItem layoutControlItem_supvModecdName;
		private LayoutControlItem layoutControlItem_dclcusFlagName;
		private LayoutControlItem layoutControlItem_dclcusTypecdName;
		private LayoutControlItem layoutControlItem_decTypeName;
		private LayoutControlItem layoutControlItem_applyNo;
		private LayoutControlItem layoutControlItem_listTypeName;
		private LayoutControlItem layoutControlItem_entryNo;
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
		private LayoutControlItem layoutControlItem_entryDclTime;
		private LayoutControlItem layoutControlItem_rmk;
		private LayoutControlItem layoutControlItem_decRmk;

		/// <summary>
		/// Seventh tab, holding the attachment grid.
		/// </summary>
		private XtraTabPage xtraTabPage7;
		/// <summary>
		/// Bound to the result of sp_tp_evritro_emsinvt_acmp_query; the double-click handler reads
		/// acmp_form_file_nm and acmp_form_fmt from its focused row.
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
		/// Only builds the controls and stores the key; no query runs until the Load event fires,
		/// so a form that is constructed but never shown touches no data.
		/// </summary>
		public frmEmsCk_Sub(string seqNo)
		{
			this.InitializeComponent();
			this._SeqNo = seqNo;
		}

		/// <summary>
		/// Doubles every single quote so the value stays one literal inside the quoted SQL below,
		/// and turns null into an empty string; for example a'b becomes a''b.
		/// </summary>
		private static string SqlValue(string value)
		{
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// Load fires once per form instance, so each double-click handler is attached exactly
		/// once, and only after the grids already hold data.
		/// </summary>
		private void frmShList_Load(object sender, EventArgs e)
		{
			this.bindData();
			this.gvEmsInvtExtCK.DoubleClick += new EventHandler(this.GvEmsInvtExtCK_DoubleClick);
			this.gvEmsInvtAcmp.DoubleClick += new EventHandler(this.GvEmsInvtAcmp_DoubleClick);
		}

		/// <summary>
		/// Runs the header procedure, copies its first row into the text boxes, resolves enterprise
		/// codes with extra queries, binds the six grids and finally disposes the header table.
		/// </summary>
		private void bindData()
		{
			DataTable headTable = CommonBusiness.ExecSP("sp_tp_evritro_query25", new List<SqlPramInfo>
			{
				new SqlPramInfo("@seq_no", this._SeqNo)
			});
			// Requires the procedure to return at least one row; with none, indexing Rows[0]
			// throws and no field or grid below gets filled.
			DataRow headRow = headTable.Rows[0];
			this.textEdit_seqNo.Text = headRow["seq_no"].ToStr();
			this.textEdit_applyNo.Text = headRow["apply_no"].ToStr();
			this.textEdit_bondInvtNo.Text = headRow["bond_invt_no"].ToStr();
			this.textEdit_etpsInnerInvtNo.Text = headRow["etps_inner_invt_no"].ToStr();
			this.textEdit_entryNo.Text = headRow["entry_no"].ToStr();
			this.textEdit_rltEntryNo.Text = headRow["rlt_entry_no"].ToStr();
			this.textEdit_rltInvtNo.Text = headRow["rlt_invt_no"].ToStr();
			this.textEdit_rltPutrecNo.Text = headRow["rlt_putrec_no"].ToStr();
			this.textEdit_putrecNo.Text = headRow["putrec_no"].ToStr();
			// Must be set before the lookup further down that reads this text box to find the
			// operating enterprise credit code.
			this.textEdit_rltEntryBizopEtpsno.Text = headRow["rlt_entry_bizop_etpsno"].ToStr();
			// Unions a join of the inventory header (operate_type 'add') with the business table
			// alone, both limited to bzop_modfy_nouse_flag = 0; the query has no ORDER BY, so when
			// several distinct rows match, which one comes first is up to the database.
			string strSQL = string.Format("select  b.bond_invt_no,b.bizop_etps_sccd,b.bizop_etps_no,b.bizop_etps_nm  from  e_invt_icinventory_h a  inner join   e_invt_bzopbasinfo_h b on a.bond_invt_no=b.bond_invt_no and a.operate_type='add'\r\n                                                    where a.bond_invt_no='{0}' and b.bzop_modfy_nouse_flag = 0 union select bond_invt_no,bizop_etps_sccd,bizop_etps_no,bizop_etps_nm from e_invt_bzopbasinfo_h where  bond_invt_no='{0}' and bzop_modfy_nouse_flag = 0", SqlValue(headRow["bond_invt_no"].ToStr()));
			DataTable lookupTable = CommonBusiness.ExecSQLForDataTable(strSQL);
			// When nothing matches, the three operating enterprise boxes stay at their initial
			// empty text.
			if (lookupTable != null && lookupTable.Rows.Count > 0)
			{
				this.textEdit_bizopEtpsSccd.Text = lookupTable.Rows[0]["bizop_etps_sccd"].ToStr();
				this.textEdit_bizopEtpsno.Text = lookupTable.Rows[0]["bizop_etps_no"].ToStr();
				this.textEdit_bizopEtpsNm.Text = lookupTable.Rows[0]["bizop_etps_nm"].ToStr();
			}
			// Filled before the receiving enterprise code lookup below reads it.
			this.textEdit_rltEntryRcvgdEtpsno.Text = headRow["rlt_entry_rcvgd_etpsno"].ToStr();
			// Same two-branch union for the receiving enterprise, with both branches limited to
			// bzop_modfy_nouse_flag = 0.
			strSQL = string.Format("select  b.bond_invt_no,b.rcvgd_etps_sccd,b.rcvgd_etps_no,b.rcvgd_etps_nm  from  e_invt_icinventory_h a   inner join   e_invt_bzopbasinfo_h b  on a.bond_invt_no=b.bond_invt_no and a.operate_type='add'   where a.bond_invt_no='{0}' and b.bzop_modfy_nouse_flag = 0\r\n                                                    union select  bond_invt_no,rcvgd_etps_sccd,rcvgd_etps_no,rcvgd_etps_nm  from e_invt_bzopbasinfo_h where bond_invt_no='{0}' and bzop_modfy_nouse_flag = 0", SqlValue(headRow["bond_invt_no"].ToStr()));
			lookupTable = CommonBusiness.ExecSQLForDataTable(strSQL);
			// Fills the rvsngd credit code box and the rcvgd number and name boxes from the first
			// returned row.
			if (lookupTable != null && lookupTable.Rows.Count > 0)
			{
				this.textEdit_rvsngdEtpsSccd.Text = lookupTable.Rows[0]["rcvgd_etps_sccd"].ToStr();
				this.textEdit_rcvgdEtpsno.Text = lookupTable.Rows[0]["rcvgd_etps_no"].ToStr();
				this.textEdit_rcvgdEtpsNm.Text = lookupTable.Rows[0]["rcvgd_etps_nm"].ToStr();
			}
			this.textEdit_rltEntryRcvgdEtpsno.Text = headRow["rlt_entry_rcvgd_etpsno"].ToStr();
			this.textEdit_rltEntryRcvgdEtpsNm.Text = headRow["rlt_entry_rcvgd_etps_nm"].ToStr();
			// Header value kept as a fallback; the receiving enterprise lookup below replaces it
			// whenever a match is found.
			this.textEdit_rltEntryRvsngdEtpsSccd.Text = headRow["rlt_entry_rvsngd_etps_sccd"].ToStr();
			this.textEdit_rltEntryDclEtpsno.Text = headRow["rlt_entry_dcl_etpsno"].ToStr();
			this.textEdit_rltEntryDclEtpsNm.Text = headRow["rlt_entry_dcl_etps_nm"].ToStr();
			this.textEdit_rltEntryDclEtpsSccd.Text = headRow["rlt_entry_dcl_etps_sccd"].ToStr();
			this.textEdit_rltEntryBizopEtpsSccd.Text = headRow["rlt_entry_bizop_etps_sccd"].ToStr();
			this.textEdit_rltEntryBizopEtpsNm.Text = headRow["rlt_entry_bizop_etps_nm"].ToStr();
			// Searches five enterprise tables for the related operating enterprise number and
			// replaces the credit code taken from the header row with the first match. Each later
			// fragment begins with union right after the closing quote of the previous literal;
			// the quote ends the token, so this parses without a space.
			strSQL = string.Format("select etps_sccd, etps_no from gen_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryBizopEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from etps_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryBizopEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from air_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryBizopEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from bond_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryBizopEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from ems_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryBizopEtpsno.Text));
			lookupTable = CommonBusiness.ExecSQLForDataTable(strSQL);
			// With no match, the credit code copied from the header row a few steps earlier stays
			// in the box.
			if (lookupTable != null && lookupTable.Rows.Count > 0)
			{
				this.textEdit_rltEntryBizopEtpsSccd.Text = lookupTable.Rows[0]["etps_sccd"].ToStr();
			}
			// Same five-table lookup keyed by the related receiving enterprise number; the result
			// goes into the rvsngd credit code box.
			strSQL = string.Format("select etps_sccd, etps_no from gen_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryRcvgdEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from etps_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryRcvgdEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from air_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryRcvgdEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from bond_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryRcvgdEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from ems_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryRcvgdEtpsno.Text));
			lookupTable = CommonBusiness.ExecSQLForDataTable(strSQL);
			if (lookupTable != null && lookupTable.Rows.Count > 0)
			{
				this.textEdit_rltEntryRvsngdEtpsSccd.Text = lookupTable.Rows[0]["etps_sccd"].ToStr();
			}
			// Same five-table lookup keyed by the related declaring enterprise number, filled from
			// the header row earlier in this method.
			strSQL = string.Format("select etps_sccd, etps_no from gen_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryDclEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from etps_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryDclEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from air_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryDclEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from bond_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryDclEtpsno.Text)) + string.Format("union select etps_sccd, etps_no from ems_sl_etps where etps_no='{0}'", SqlValue(this.textEdit_rltEntryDclEtpsno.Text));
			lookupTable = CommonBusiness.ExecSQLForDataTable(strSQL);
			if (lookupTable != null && lookupTable.Rows.Count > 0)
			{
				this.textEdit_rltEntryDclEtpsSccd.Text = lookupTable.Rows[0]["etps_sccd"].ToStr();
			}
			this.textEdit_rltEntryRcvgdEtpsNm.Text = headRow["rlt_entry_rcvgd_etps_nm"].ToStr();
			this.textEdit_entryDclTime.Text = headRow["entry_dcl_time"].ToStr();
			this.textEdit_decRmk.Text = headRow["dec_rmk"].ToStr();
			this.textEdit_rmk.Text = headRow["rmk"].ToStr();
			this.textEdit_dclEtpsSccd.Text = headRow["dcl_etps_sccd"].ToStr();
			this.textEdit_dclEtpsno.Text = headRow["dcl_etpsno"].ToStr();
			this.textEdit_dclEtpsNm.Text = headRow["dcl_etps_nm"].ToStr();
			this.textEdit_inputCode.Text = headRow["input_code"].ToStr();
			this.textEdit_inputCreditCode.Text = headRow["input_credit_code"].ToStr();
			this.textEdit_inputName.Text = headRow["input_name"].ToStr();
			this.textEdit_inputTime.Text = headRow["input_time"].ToStr();
			this.textEdit_invtDclTime.Text = headRow["invt_dcl_time"].ToStr();
			// Shows the code followed by its name in parentheses; code 1 with name X becomes 1(X),
			// and two empty columns show ().
			this.textEdit_decTypeName.Text = string.Format("{0}({1})", headRow["dec_type"].ToStr(), headRow["dec_type_name"].ToStr());
			this.textEdit_listTypeName.Text = string.Format("{0}({1})", headRow["list_type"].ToStr(), headRow["list_type_name"].ToStr());
			this.textEdit_corrEntryDclEtpsSccd.Text = headRow["corr_entry_dcl_etps_sccd"].ToStr();
			this.textEdit_corrEntryDclEtpsNm.Text = headRow["corr_entry_dcl_etps_nm"].ToStr();
			this.textEdit_corrEntryDclEtpsNo.Text = headRow["corr_entry_dcl_etps_no"].ToStr();
			this.textEdit_trspModecd.Text = headRow["trsp_modecd"].ToStr();
			this.textEdit_invtTypeName.Text = string.Format("{0}({1})", headRow["invt_type"].ToStr(), headRow["invt_type_name"].ToStr());
			this.textEdit_invtIochkptStucdName.Text = string.Format("{0}({1})", headRow["invt_iochkpt_stucd"].ToStr(), headRow["invt_iochkpt_stucd_name"].ToStr());
			this.textEdit_vrfdedMarkcdName.Text = string.Format("{0}({1})", headRow["vrfded_markcd"].ToStr(), headRow["vrfded_markcd_name"].ToStr());
			this.textEdit_stshipTrsarvNatcdName.Text = string.Format("{0}({1})", headRow["stship_trsarv_natcd"].ToStr(), headRow["stship_trsarv_natcd_name"].ToStr());
			this.textEdit_mtpckEndprdMarkcdName.Text = string.Format("{0}({1})", headRow["mtpck_endprd_markcd"].ToStr(), headRow["mtpck_endprd_markcd_name"].ToStr());
			this.textEdit_supvModecdName.Text = string.Format("{0}({1})", headRow["supv_modecd"].ToStr(), headRow["supv_modecd_name"].ToStr());
			this.textEdit_dclcusFlagName.Text = string.Format("{0}({1})", headRow["dclcus_flag"].ToStr(), headRow["dclcus_flag_name"].ToStr());
			this.textEdit_dclcusTypecdName.Text = string.Format("{0}({1})", headRow["dclcus_typecd"].ToStr(), headRow["dclcus_typecd_name"].ToStr());
			this.textEdit_impexpPortcdName.Text = string.Format("{0}({1})", headRow["impexp_portcd"].ToStr(), headRow["impexp_portcd_name"].ToStr());
			this.textEdit_dclPlcCuscdName.Text = string.Format("{0}({1})", headRow["dcl_plc_cuscd"].ToStr(), headRow["dcl_plc_cuscd_name"].ToStr());
			// Each child grid is bound straight to a freshly queried table ordered by g_no, so
			// rows appear in item order.
			this.gcEmsInvtWarehouse.DataSource = CommonBusiness.ExecSQLForDataTable(string.Format("select * from e_invt_icinvtwarehouse_b where parent_seq_no= '{0}' order by g_no", SqlValue(this._SeqNo)));
			this.gcEmsInvtCbecBill.DataSource = CommonBusiness.ExecSQLForDataTable(string.Format("select * from e_invt_icinvtcbecbill_b where parent_seq_no= '{0}' order by g_no", SqlValue(this._SeqNo)));
			// Attachment rows come from a stored procedure that returns a DataSet;
			// Util_DataConvert.ConvertToDT turns it into the table bound to the grid.
			DataSet ds = CommonBusiness.ExecProc("sp_tp_evritro_emsinvt_acmp_query", new List<SqlPramInfo>
			{
				new SqlPramInfo("@parent_seq_no", this._SeqNo)
			});
			this.gcEmsInvtAcmp.DataSource = Util_DataConvert.ConvertToDT(ds);
			// Converts the same DataSet a second time and passes that result, the attachment view
			// and the column name acmp_form_fmtname to the inherited fnFormat.
			this.fnFormat(this.gvEmsInvtAcmp, Util_DataConvert.ConvertToDT(ds), "acmp_form_fmtname");
			this.gcEmsInvtGoods.DataSource = CommonBusiness.ExecSQLForDataTable(string.Format("select * from e_invt_icgoodsinventory_b where parent_seq_no= '{0}' order by g_no", SqlValue(this._SeqNo)));
			// Unfiltered account items of this record, the rows a double-click can open.
			this.gcEmsInvtExtCK.DataSource = CommonBusiness.ExecSQLForDataTable(string.Format("select * from e_invt_accountregister_cb where parent_seq_no= '{0}' order by g_no", SqlValue(this._SeqNo)));
			// Depends on textEdit_rltEntryNo having been filled from the header row above, so this
			// binding has to stay after that assignment.
			this.gcEmsInvtDecItemCK.DataSource = CommonBusiness.ExecSQLForDataTable(string.Format("select * from e_invt_accountregister_cb where  parent_seq_no= '{0}' and entry_no='{1}' order by g_no", SqlValue(this._SeqNo), SqlValue(this.textEdit_rltEntryNo.Text)));
			// Only the header table is disposed; the tables bound to the grids stay alive as their
			// data sources.
			headTable.Dispose();
		}

		/// <summary>
		/// Opens the attachment of the focused row: returns quietly when no data row is focused or
		/// the file name is empty, shows an error box when CommonBusiness.CheckFileExists returns
		/// false, and otherwise hands the temp directory path joined with the file name to
		/// CommonBusiness.ShowAttachment.
		/// </summary>
		private void GvEmsInvtAcmp_DoubleClick(object sender, EventArgs e)
		{
			// GetDataRow returns null when the handle does not point to a data row, for example
			// when nothing is focused or a group row is focused.
			if (this.gvEmsInvtAcmp.GetDataRow(this.gvEmsInvtAcmp.FocusedRowHandle) == null)
			{
				return;
			}
			string fileName = this.gvEmsInvtAcmp.GetDataRow(this.gvEmsInvtAcmp.FocusedRowHandle)["acmp_form_file_nm"].ToStr();
			if (string.IsNullOrEmpty(fileName))
			{
				return;
			}
			// The format and the file name from the same row are passed together to the existence
			// check.
			if (!CommonBusiness.CheckFileExists(this.gvEmsInvtAcmp.GetDataRow(this.gvEmsInvtAcmp.FocusedRowHandle)["acmp_form_fmt"].ToStr(), fileName))
			{
				XtraMessageBox.Show("获取文件失败！", "系统提示");
				return;
			}
			// The "{0}{1}" format inserts no separator, so the path is correct only when the temp
			// directory string already ends with one.
			string strFileName = string.Format("{0}{1}", CommonBusiness.getTempDir(), fileName);
			CommonBusiness.ShowAttachment(strFileName);
		}

		/// <summary>
		/// Opens the detail dialog for the focused account item and blocks this form until the
		/// dialog closes.
		/// </summary>
		private void GvEmsInvtExtCK_DoubleClick(object sender, EventArgs e)
		{
			DataRow dataRow = this.gvEmsInvtExtCK.GetFocusedDataRow();
			if (dataRow == null)
			{
				return;
			}
			// Passes the header seq_no as shown in textEdit_seqNo, which bindData filled, together
			// with the seq_no column of the clicked row.
			using (frmEmsCk_ExtCK_Sub dialog = new frmEmsCk_ExtCK_Sub(this.textEdit_seqNo.Text, dataRow["seq_no"].ToStr()))
			{
				dialog.ShowDialog();
			}
		}

		/// <summary>
		/// Disposes the component container when it exists, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Attaches a view to its grid, adds the columns, shows each one in argument order and
		/// docks the grid on the given tab. The BeginInit and EndInit calls bracket the setup so
		/// the grid and view apply the settings together, and the view is ended before the grid
		/// that owns it.
		/// </summary>
		private void InitGrid(TPGridControl grid, TPGridView view, XtraTabPage page, params GridColumn[] columns)
		{
			((ISupportInitialize)grid).BeginInit();
			((ISupportInitialize)view).BeginInit();
			// Fills the whole tab page.
			grid.Dock = DockStyle.Fill;
			// The view must be both the main view and a member of ViewCollection for the grid to
			// display it.
			grid.MainView = view;
			grid.ViewCollection.Add(view);
			view.GridControl = grid;
			view.Columns.AddRange(columns);
			// VisibleIndex follows array position, so the order of arguments is the on-screen
			// column order; with two columns they get indexes 0 and 1.
			for (int i = 0; i < columns.Length; i++)
			{
				columns[i].Visible = true;
				columns[i].VisibleIndex = i;
			}
			// The grid is added to the page only once it is fully configured.
			page.Controls.Add(grid);
			((ISupportInitialize)view).EndInit();
			((ISupportInitialize)grid).EndInit();
		}

		/// <summary>
		/// Creates every control, suspends layout while building, adds the tabs, then pairs each
		/// text box with the layout item at the same index in two parallel arrays: both arrays must
		/// keep the same length and order, or a label lands on the wrong box or indexing runs past
		/// the end. The six grids are then built through InitGrid, the Load handler that triggers
		/// bindData is attached, and layout resumes in reverse order of suspension.
		/// </summary>
		private void InitializeComponent()
		{
			this.xtraTabControl1 = new XtraTabControl();
			this.xtraTabPage4 = new XtraTabPage();
			this.xtraTabPage1 = new XtraTabPage();
			this.xtraTabPage2 = new XtraTabPage();
			this.xtraTabPage3 = new XtraTabPage();
			this.xtraTabPage5 = new XtraTabPage();
			this.xtraTabPage6 = new XtraTabPage();
			this.xtraTabPage7 = new XtraTabPage();

			this.gcEmsInvtExtCK = new TPGridControl();
			this.gvEmsInvtExtCK = new TPGridView();
			this.gridColumn_EmsInvtExtCK_seqNo = new GridColumn();
			this.gridColumn_EmsInvtExtCK_gdsSeqno = new GridColumn();
			this.gridColumn_EmsInvtExtCK_putrecSeqno = new GridColumn();
			this.gridColumn_EmsInvtExtCK_gdsMtno = new GridColumn();
			this.gridColumn_EmsInvtExtCK_gdecd = new GridColumn();
			this.gridColumn_EmsInvtExtCK_gdsNm = new GridColumn();
			this.gridColumn_EmsInvtExtCK_gdsSpcfModelDesc = new GridColumn();
			this.gridColumn_EmsInvtExtCK_dclUnitcd = new GridColumn();
			this.gridColumn_EmsInvtExtCK_lawfUnitcd = new GridColumn();
			this.gridColumn_EmsInvtExtCK_natcd = new GridColumn();
			this.gridColumn_EmsInvtExtCK_destinationNatcd = new GridColumn();
			this.gridColumn_EmsInvtExtCK_dclUprcAmt = new GridColumn();
			this.gridColumn_EmsInvtExtCK_dclTotalAmt = new GridColumn();
			this.gridColumn_EmsInvtExtCK_dclCurrcd = new GridColumn();
			this.gridColumn_EmsInvtExtCK_lawfQty = new GridColumn();
			this.gridColumn_EmsInvtExtCK_dclQty = new GridColumn();
			this.gridColumn_EmsInvtExtCK_lvyrlfModecd = new GridColumn();
			this.gridColumn_EmsInvtExtCK_entryGdsSeqno = new GridColumn();
			this.gridColumn_EmsInvtExtCK_addTime = new GridColumn();
			this.gridColumn_EmsInvtExtCK_modfMarkcd = new GridColumn();
			this.gridColumn_EmsInvtExtCK_dclCurrcdName = new GridColumn();
			this.gridColumn_EmsInvtExtCK_dclUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtExtCK_lawfUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtExtCK_natcdName = new GridColumn();
			this.gridColumn_EmsInvtExtCK_destinationNatcdName = new GridColumn();
			this.gridColumn_EmsInvtExtCK_lvyrlfModecdName = new GridColumn();
			this.gridColumn_EmsInvtExtCK_applyTbSeqno = new GridColumn();
			this.gridColumn_EmsInvtExtCK_secdLawfUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtExtCK_secdLawfQty = new GridColumn();
			this.gridColumn_EmsInvtExtCK_wtSfVal = new GridColumn();
			this.gridColumn_EmsInvtExtCK_fstSfVal = new GridColumn();
			this.gridColumn_EmsInvtExtCK_secdSfVal = new GridColumn();
			this.gridColumn_EmsInvtExtCK_grossWt = new GridColumn();
			this.gridColumn_EmsInvtExtCK_netWt = new GridColumn();
			this.gridColumn_EmsInvtExtCK_ucnsVerno = new GridColumn();
			this.gridColumn_EmsInvtExtCK_clyMarkcdName = new GridColumn();
			this.gridColumn_EmsInvtExtCK_param3 = new GridColumn();

			this.gcEmsInvtGoods = new TPGridControl();
			this.gvEmsInvtGoods = new TPGridView();
			this.gridColumn_EmsInvtGoods_seqNo = new GridColumn();
			this.gridColumn_EmsInvtGoods_gdsSeqno = new GridColumn();
			this.gridColumn_EmsInvtGoods_putrecSeqno = new GridColumn();
			this.gridColumn_EmsInvtGoods_gdsMtno = new GridColumn();
			this.gridColumn_EmsInvtGoods_entryGdsSeqno = new GridColumn();
			this.gridColumn_EmsInvtGoods_applyTbSeqno = new GridColumn();
			this.gridColumn_EmsInvtGoods_gdecd = new GridColumn();
			this.gridColumn_EmsInvtGoods_gdsNm = new GridColumn();
			this.gridColumn_EmsInvtGoods_gdsSpcfModelDesc = new GridColumn();
			this.gridColumn_EmsInvtGoods_dclUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtGoods_lawfUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtGoods_secdLawfUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtGoods_natcdName = new GridColumn();
			this.gridColumn_EmsInvtGoods_destinationNatcdName = new GridColumn();
			this.gridColumn_EmsInvtGoods_dclUprcAmt = new GridColumn();
			this.gridColumn_EmsInvtGoods_dclTotalAmt = new GridColumn();
			this.gridColumn_EmsInvtGoods_dclCurrcdName = new GridColumn();
			this.gridColumn_EmsInvtGoods_lawfQty = new GridColumn();
			this.gridColumn_EmsInvtGoods_secdLawfQty = new GridColumn();
			this.gridColumn_EmsInvtGoods_wtSfVal = new GridColumn();
			this.gridColumn_EmsInvtGoods_fstSfVal = new GridColumn();
			this.gridColumn_EmsInvtGoods_secdSfVal = new GridColumn();
			this.gridColumn_EmsInvtGoods_dclQty = new GridColumn();
			this.gridColumn_EmsInvtGoods_grossWt = new GridColumn();
			this.gridColumn_EmsInvtGoods_netWt = new GridColumn();
			this.gridColumn_EmsInvtGoods_useCdName = new GridColumn();
			this.gridColumn_EmsInvtGoods_lvyrlfModecdName = new GridColumn();
			this.gridColumn_EmsInvtGoods_ucnsVerno = new GridColumn();
			this.gridColumn_EmsInvtGoods_clyMarkcdName = new GridColumn();

			this.gcEmsInvtDecItemCK = new TPGridControl();
			this.gvEmsInvtDecItemCK = new TPGridView();
			this.gridColumn_EmsInvtDecItemCK_seqNo = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_decSeqNo = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_entryGdsSeqno = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_putrecSeqno = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_gdecd = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_gdsNm = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_gdsSpcfModelDesc = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_dclUnitcd = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_lawfUnitcd = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_dclUprcAmt = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_dclTotalAmt = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_dclCurrCd = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_natCd = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_destinationNatcd = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_lawfQty = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_dclQty = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_addTime = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_dclCurrCdName = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_dclUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_lawfUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_natCdName = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_destinationNatcdName = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_secdLawfUnitcdName = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_secdLawfQty = new GridColumn();
			this.gridColumn_EmsInvtDecItemCK_useCdName = new GridColumn();

			this.gcEmsInvtWarehouse = new TPGridControl();
			this.gvEmsInvtWarehouse = new TPGridView();
			this.gridColumn_EmsInvtWarehouse_gNo = new GridColumn();
			this.gridColumn_EmsInvtWarehouse_sasStockNo = new GridColumn();

			this.gcEmsInvtCbecBill = new TPGridControl();
			this.gvEmsInvtCbecBill = new TPGridView();
			this.gridColumn_EmsInvtCbecBill_gno = new GridColumn();
			this.gridColumn_EmsInvtCbecBill_cbecBillNo = new GridColumn();

			this.gcEmsInvtAcmp = new TPGridControl();
			this.gvEmsInvtAcmp = new TPGridView();
			this.gridColumn_EmsInvtAcmp_seqNo = new GridColumn();
			this.gridColumn_EmsInvtAcmp_fileName = new GridColumn();
			this.gridColumn_EmsInvtAcmp_blsNo = new GridColumn();
			this.gridColumn_EmsInvtAcmp_chgTmsCnt = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpFormFmt = new GridColumn();
			this.gridColumn_EmsInvtAcmp_blsType = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpFormSeqNo = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpFormTypeCD = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpFormNo = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpFormFileNm = new GridColumn();
			this.gridColumn_EmsInvtAcmp_invtGdsSeqNo = new GridColumn();
			this.gridColumn_EmsInvtAcmp_icCardNo = new GridColumn();
			this.gridColumn_EmsInvtAcmp_transferTradeCode = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpBlsStatus = new GridColumn();
			this.gridColumn_EmsInvtAcmp_modfMarkCd = new GridColumn();
			this.gridColumn_EmsInvtAcmp_indbTime = new GridColumn();
			this.gridColumn_EmsInvtAcmp_rmk = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpFormTypeCDname = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpBlsStatusname = new GridColumn();
			this.gridColumn_EmsInvtAcmp_acmpFormFmtname = new GridColumn();

			this.layoutControl1 = new LayoutControl();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.textEdit_seqNo = new TextEdit();
			this.textEdit_bondInvtNo = new TextEdit();
			this.textEdit_putrecNo = new TextEdit();
			this.textEdit_etpsInnerInvtNo = new TextEdit();
			this.textEdit_bizopEtpsSccd = new TextEdit();
			this.textEdit_bizopEtpsno = new TextEdit();
			this.textEdit_bizopEtpsNm = new TextEdit();
			this.textEdit_rvsngdEtpsSccd = new TextEdit();
			this.textEdit_rcvgdEtpsno = new TextEdit();
			this.textEdit_rcvgdEtpsNm = new TextEdit();
			this.textEdit_dclEtpsSccd = new TextEdit();
			this.textEdit_dclEtpsno = new TextEdit();
			this.textEdit_dclEtpsNm = new TextEdit();
			this.textEdit_inputCode = new TextEdit();
			this.textEdit_inputCreditCode = new TextEdit();
			this.textEdit_inputName = new TextEdit();
			this.textEdit_inputTime = new TextEdit();
			this.textEdit_invtDclTime = new TextEdit();
			this.textEdit_corrEntryDclEtpsSccd = new TextEdit();
			this.textEdit_corrEntryDclEtpsNo = new TextEdit();
			this.textEdit_corrEntryDclEtpsNm = new TextEdit();
			this.textEdit_trspModecd = new TextEdit();
			this.textEdit_invtTypeName = new TextEdit();
			this.textEdit_invtIochkptStucdName = new TextEdit();
			this.textEdit_vrfdedMarkcdName = new TextEdit();
			this.textEdit_impexpPortcdName = new TextEdit();
			this.textEdit_dclPlcCuscdName = new TextEdit();
			this.textEdit_stshipTrsarvNatcdName = new TextEdit();
			this.textEdit_mtpckEndprdMarkcdName = new TextEdit();
			this.textEdit_supvModecdName = new TextEdit();
			this.textEdit_dclcusFlagName = new TextEdit();
			this.textEdit_dclcusTypecdName = new TextEdit();
			this.textEdit_decTypeName = new TextEdit();
			this.textEdit_applyNo = new TextEdit();
			this.textEdit_listTypeName = new TextEdit();
			this.textEdit_entryNo = new TextEdit();
			this.textEdit_rltEntryNo = new TextEdit();
			this.textEdit_rltInvtNo = new TextEdit();
			this.textEdit_rltPutrecNo = new TextEdit();
			this.textEdit_rltEntryBizopEtpsno = new TextEdit();
			this.textEdit_rltEntryBizopEtpsSccd = new TextEdit();
			this.textEdit_rltEntryBizopEtpsNm = new TextEdit();
			this.textEdit_rltEntryRcvgdEtpsno = new TextEdit();
			this.textEdit_rltEntryRvsngdEtpsSccd = new TextEdit();
			this.textEdit_rltEntryRcvgdEtpsNm = new TextEdit();
			this.textEdit_rltEntryDclEtpsno = new TextEdit();
			this.textEdit_rltEntryDclEtpsSccd = new TextEdit();
			this.textEdit_rltEntryDclEtpsNm = new TextEdit();
			this.textEdit_entryDclTime = new TextEdit();
			this.textEdit_rmk = new TextEdit();
			this.textEdit_decRmk = new TextEdit();

			this.layoutControlItem_seqNo = new LayoutControlItem();
			this.layoutControlItem_bondInvtNo = new LayoutControlItem();
			this.layoutControlItem_putrecNo = new LayoutControlItem();
			this.layoutControlItem_etpsInnerInvtNo = new LayoutControlItem();
			this.layoutControlItem_bizopEtpsSccd = new LayoutControlItem();
			this.layoutControlItem_bizopEtpsno = new LayoutControlItem();
			this.layoutControlItem_bizopEtpsNm = new LayoutControlItem();
			this.layoutControlItem_rvsngdEtpsSccd = new LayoutControlItem();
			this.layoutControlItem_rcvgdEtpsno = new LayoutControlItem();
			this.layoutControlItem_rcvgdEtpsNm = new LayoutControlItem();
			this.layoutControlItem_dclEtpsSccd = new LayoutControlItem();
			this.layoutControlItem_dclEtpsno = new LayoutControlItem();
			this.layoutControlItem_dclEtpsNm = new LayoutControlItem();
			this.layoutControlItem_inputCode = new LayoutControlItem();
			this.layoutControlItem_inputCreditCode = new LayoutControlItem();
			this.layoutControlItem_inputName = new LayoutControlItem();
			this.layoutControlItem_inputTime = new LayoutControlItem();
			this.layoutControlItem_invtDclTime = new LayoutControlItem();
			this.layoutControlItem_corrEntryDclEtpsSccd = new LayoutControlItem();
			this.layoutControlItem_corrEntryDclEtpsNo = new LayoutControlItem();
			this.layoutControlItem_corrEntryDclEtpsNm = new LayoutControlItem();
			this.layoutControlItem_trspModecd = new LayoutControlItem();
			this.layoutControlItem_invtTypeName = new LayoutControlItem();
			this.layoutControlItem_invtIochkptStucdName = new LayoutControlItem();
			this.layoutControlItem_vrfdedMarkcdName = new LayoutControlItem();
			this.layoutControlItem_impexpPortcdName = new LayoutControlItem();
			this.layoutControlItem_dclPlcCuscdName = new LayoutControlItem();
			this.layoutControlItem_stshipTrsarvNatcdName = new LayoutControlItem();
			this.layoutControlItem_mtpckEndprdMarkcdName = new LayoutControlItem();
			this.layoutControlItem_supvModecdName = new LayoutControlItem();
			this.layoutControlItem_dclcusFlagName = new LayoutControlItem();
			this.layoutControlItem_dclcusTypecdName = new LayoutControlItem();
			this.layoutControlItem_decTypeName = new LayoutControlItem();
			this.layoutControlItem_applyNo = new LayoutControlItem();
			this.layoutControlItem_listTypeName = new LayoutControlItem();
			this.layoutControlItem_entryNo = new LayoutControlItem();
			this.layoutControlItem_rltEntryNo = new LayoutControlItem();
			this.layoutControlItem_rltInvtNo = new LayoutControlItem();
			this.layoutControlItem_rltPutrecNo = new LayoutControlItem();
			this.layoutControlItem_rltEntryBizopEtpsno = new LayoutControlItem();
			this.layoutControlItem_rltEntryBizopEtpsSccd = new LayoutControlItem();
			this.layoutControlItem_rltEntryBizopEtpsNm = new LayoutControlItem();
			this.layoutControlItem_rltEntryRcvgdEtpsno = new LayoutControlItem();
			this.layoutControlItem_rltEntryRvsngdEtpsSccd = new LayoutControlItem();
			this.layoutControlItem_rltEntryRcvgdEtpsNm = new LayoutControlItem();
			this.layoutControlItem_rltEntryDclEtpsno = new LayoutControlItem();
			this.layoutControlItem_rltEntryDclEtpsSccd = new LayoutControlItem();
			this.layoutControlItem_rltEntryDclEtpsNm = new LayoutControlItem();
			this.layoutControlItem_entryDclTime = new LayoutControlItem();
			this.layoutControlItem_rmk = new LayoutControlItem();
			this.layoutControlItem_decRmk = new LayoutControlItem();

			((ISupportInitialize)this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			((ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.layoutControlGroup1).BeginInit();
			this.SuspendLayout();

			this.xtraTabControl1.Dock = DockStyle.Fill;
			this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[]
			{
				this.xtraTabPage4,
				this.xtraTabPage1,
				this.xtraTabPage2,
				this.xtraTabPage3,
				this.xtraTabPage5,
				this.xtraTabPage6,
				this.xtraTabPage7
			});

			TextEdit[] edits = new TextEdit[]
			{
				this.textEdit_seqNo, this.textEdit_bondInvtNo, this.textEdit_putrecNo, this.textEdit_etpsInnerInvtNo,
				this.textEdit_bizopEtpsSccd, this.textEdit_bizopEtpsno, this.textEdit_bizopEtpsNm, this.textEdit_rvsngdEtpsSccd,
				this.textEdit_rcvgdEtpsno, this.textEdit_rcvgdEtpsNm, this.textEdit_dclEtpsSccd, this.textEdit_dclEtpsno,
				this.textEdit_dclEtpsNm, this.textEdit_inputCode, this.textEdit_inputCreditCode, this.textEdit_inputName,
				this.textEdit_inputTime, this.textEdit_invtDclTime, this.textEdit_corrEntryDclEtpsSccd, this.textEdit_corrEntryDclEtpsNo,
				this.textEdit_corrEntryDclEtpsNm, this.textEdit_trspModecd, this.textEdit_invtTypeName, this.textEdit_invtIochkptStucdName,
				this.textEdit_vrfdedMarkcdName, this.textEdit_impexpPortcdName, this.textEdit_dclPlcCuscdName, this.textEdit_stshipTrsarvNatcdName,
				this.textEdit_mtpckEndprdMarkcdName, this.textEdit_supvModecdName, this.textEdit_dclcusFlagName, this.textEdit_dclcusTypecdName,
				this.textEdit_decTypeName, this.textEdit_applyNo, this.textEdit_listTypeName, this.textEdit_entryNo,
				this.textEdit_rltEntryNo, this.textEdit_rltInvtNo, this.textEdit_rltPutrecNo, this.textEdit_rltEntryBizopEtpsno,
				this.textEdit_rltEntryBizopEtpsSccd, this.textEdit_rltEntryBizopEtpsNm, this.textEdit_rltEntryRcvgdEtpsno, this.textEdit_rltEntryRvsngdEtpsSccd,
				this.textEdit_rltEntryRcvgdEtpsNm, this.textEdit_rltEntryDclEtpsno, this.textEdit_rltEntryDclEtpsSccd, this.textEdit_rltEntryDclEtpsNm,
				this.textEdit_entryDclTime, this.textEdit_rmk, this.textEdit_decRmk
			};
			LayoutControlItem[] items = new LayoutControlItem[]
			{
				this.layoutControlItem_seqNo, this.layoutControlItem_bondInvtNo, this.layoutControlItem_putrecNo, this.layoutControlItem_etpsInnerInvtNo,
				this.layoutControlItem_bizopEtpsSccd, this.layoutControlItem_bizopEtpsno, this.layoutControlItem_bizopEtpsNm, this.layoutControlItem_rvsngdEtpsSccd,
				this.layoutControlItem_rcvgdEtpsno, this.layoutControlItem_rcvgdEtpsNm, this.layoutControlItem_dclEtpsSccd, this.layoutControlItem_dclEtpsno,
				this.layoutControlItem_dclEtpsNm, this.layoutControlItem_inputCode, this.layoutControlItem_inputCreditCode, this.layoutControlItem_inputName,
				this.layoutControlItem_inputTime, this.layoutControlItem_invtDclTime, this.layoutControlItem_corrEntryDclEtpsSccd, this.layoutControlItem_corrEntryDclEtpsNo,
				this.layoutControlItem_corrEntryDclEtpsNm, this.layoutControlItem_trspModecd, this.layoutControlItem_invtTypeName, this.layoutControlItem_invtIochkptStucdName,
				this.layoutControlItem_vrfdedMarkcdName, this.layoutControlItem_impexpPortcdName, this.layoutControlItem_dclPlcCuscdName, this.layoutControlItem_stshipTrsarvNatcdName,
				this.layoutControlItem_mtpckEndprdMarkcdName, this.layoutControlItem_supvModecdName, this.layoutControlItem_dclcusFlagName, this.layoutControlItem_dclcusTypecdName,
				this.layoutControlItem_decTypeName, this.layoutControlItem_applyNo, this.layoutControlItem_listTypeName, this.layoutControlItem_entryNo,
				this.layoutControlItem_rltEntryNo, this.layoutControlItem_rltInvtNo, this.layoutControlItem_rltPutrecNo, this.layoutControlItem_rltEntryBizopEtpsno,
				this.layoutControlItem_rltEntryBizopEtpsSccd, this.layoutControlItem_rltEntryBizopEtpsNm, this.layoutControlItem_rltEntryRcvgdEtpsno, this.layoutControlItem_rltEntryRvsngdEtpsSccd,
				this.layoutControlItem_rltEntryRcvgdEtpsNm, this.layoutControlItem_rltEntryDclEtpsno, this.layoutControlItem_rltEntryDclEtpsSccd, this.layoutControlItem_rltEntryDclEtpsNm,
				this.layoutControlItem_entryDclTime, this.layoutControlItem_rmk, this.layoutControlItem_decRmk
			};

			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.TextVisible = false;
			for (int i = 0; i < edits.Length; i++)
			{
				this.layoutControl1.Controls.Add(edits[i]);
				items[i].Control = edits[i];
				this.layoutControlGroup1.AddItem(items[i]);
			}
			this.xtraTabPage4.Controls.Add(this.layoutControl1);

			this.InitGrid(this.gcEmsInvtGoods, this.gvEmsInvtGoods, this.xtraTabPage1,
				this.gridColumn_EmsInvtGoods_seqNo, this.gridColumn_EmsInvtGoods_gdsSeqno, this.gridColumn_EmsInvtGoods_putrecSeqno, this.gridColumn_EmsInvtGoods_gdsMtno,
				this.gridColumn_EmsInvtGoods_entryGdsSeqno, this.gridColumn_EmsInvtGoods_applyTbSeqno, this.gridColumn_EmsInvtGoods_gdecd, this.gridColumn_EmsInvtGoods_gdsNm,
				this.gridColumn_EmsInvtGoods_gdsSpcfModelDesc, this.gridColumn_EmsInvtGoods_dclUnitcdName, this.gridColumn_EmsInvtGoods_lawfUnitcdName, this.gridColumn_EmsInvtGoods_secdLawfUnitcdName,
				this.gridColumn_EmsInvtGoods_natcdName, this.gridColumn_EmsInvtGoods_destinationNatcdName, this.gridColumn_EmsInvtGoods_dclUprcAmt, this.gridColumn_EmsInvtGoods_dclTotalAmt,
				this.gridColumn_EmsInvtGoods_dclCurrcdName, this.gridColumn_EmsInvtGoods_lawfQty, this.gridColumn_EmsInvtGoods_secdLawfQty, this.gridColumn_EmsInvtGoods_wtSfVal,
				this.gridColumn_EmsInvtGoods_fstSfVal, this.gridColumn_EmsInvtGoods_secdSfVal, this.gridColumn_EmsInvtGoods_dclQty, this.gridColumn_EmsInvtGoods_grossWt,
				this.gridColumn_EmsInvtGoods_netWt, this.gridColumn_EmsInvtGoods_useCdName, this.gridColumn_EmsInvtGoods_lvyrlfModecdName, this.gridColumn_EmsInvtGoods_ucnsVerno,
				this.gridColumn_EmsInvtGoods_clyMarkcdName);

			this.InitGrid(this.gcEmsInvtExtCK, this.gvEmsInvtExtCK, this.xtraTabPage2,
				this.gridColumn_EmsInvtExtCK_seqNo, this.gridColumn_EmsInvtExtCK_gdsSeqno, this.gridColumn_EmsInvtExtCK_putrecSeqno, this.gridColumn_EmsInvtExtCK_gdsMtno,
				this.gridColumn_EmsInvtExtCK_gdecd, this.gridColumn_EmsInvtExtCK_gdsNm, this.gridColumn_EmsInvtExtCK_gdsSpcfModelDesc, this.gridColumn_EmsInvtExtCK_dclUnitcd,
				this.gridColumn_EmsInvtExtCK_lawfUnitcd, this.gridColumn_EmsInvtExtCK_natcd, this.gridColumn_EmsInvtExtCK_destinationNatcd, this.gridColumn_EmsInvtExtCK_dclUprcAmt,
				this.gridColumn_EmsInvtExtCK_dclTotalAmt, this.gridColumn_EmsInvtExtCK_dclCurrcd, this.gridColumn_EmsInvtExtCK_lawfQty, this.gridColumn_EmsInvtExtCK_dclQty,
				this.gridColumn_EmsInvtExtCK_lvyrlfModecd, this.gridColumn_EmsInvtExtCK_entryGdsSeqno, this.gridColumn_EmsInvtExtCK_addTime, this.gridColumn_EmsInvtExtCK_modfMarkcd,
				this.gridColumn_EmsInvtExtCK_dclCurrcdName, this.gridColumn_EmsInvtExtCK_dclUnitcdName, this.gridColumn_EmsInvtExtCK_lawfUnitcdName, this.gridColumn_EmsInvtExtCK_natcdName,
				this.gridColumn_EmsInvtExtCK_destinationNatcdName, this.gridColumn_EmsInvtExtCK_lvyrlfModecdName, this.gridColumn_EmsInvtExtCK_applyTbSeqno, this.gridColumn_EmsInvtExtCK_secdLawfUnitcdName,
				this.gridColumn_EmsInvtExtCK_secdLawfQty, this.gridColumn_EmsInvtExtCK_wtSfVal, this.gridColumn_EmsInvtExtCK_fstSfVal, this.gridColumn_EmsInvtExtCK_secdSfVal,
				this.gridColumn_EmsInvtExtCK_grossWt, this.gridColumn_EmsInvtExtCK_netWt, this.gridColumn_EmsInvtExtCK_ucnsVerno, this.gridColumn_EmsInvtExtCK_clyMarkcdName,
				this.gridColumn_EmsInvtExtCK_param3);

			this.InitGrid(this.gcEmsInvtDecItemCK, this.gvEmsInvtDecItemCK, this.xtraTabPage3,
				this.gridColumn_EmsInvtDecItemCK_seqNo, this.gridColumn_EmsInvtDecItemCK_decSeqNo, this.gridColumn_EmsInvtDecItemCK_entryGdsSeqno, this.gridColumn_EmsInvtDecItemCK_putrecSeqno,
				this.gridColumn_EmsInvtDecItemCK_gdecd, this.gridColumn_EmsInvtDecItemCK_gdsNm, this.gridColumn_EmsInvtDecItemCK_gdsSpcfModelDesc, this.gridColumn_EmsInvtDecItemCK_dclUnitcd,
				this.gridColumn_EmsInvtDecItemCK_lawfUnitcd, this.gridColumn_EmsInvtDecItemCK_dclUprcAmt, this.gridColumn_EmsInvtDecItemCK_dclTotalAmt, this.gridColumn_EmsInvtDecItemCK_dclCurrCd,
				this.gridColumn_EmsInvtDecItemCK_natCd, this.gridColumn_EmsInvtDecItemCK_destinationNatcd, this.gridColumn_EmsInvtDecItemCK_lawfQty, this.gridColumn_EmsInvtDecItemCK_dclQty,
				this.gridColumn_EmsInvtDecItemCK_addTime, this.gridColumn_EmsInvtDecItemCK_dclCurrCdName, this.gridColumn_EmsInvtDecItemCK_dclUnitcdName, this.gridColumn_EmsInvtDecItemCK_lawfUnitcdName,
				this.gridColumn_EmsInvtDecItemCK_natCdName, this.gridColumn_EmsInvtDecItemCK_destinationNatcdName, this.gridColumn_EmsInvtDecItemCK_secdLawfUnitcdName, this.gridColumn_EmsInvtDecItemCK_secdLawfQty,
				this.gridColumn_EmsInvtDecItemCK_useCdName);

			this.InitGrid(this.gcEmsInvtWarehouse, this.gvEmsInvtWarehouse, this.xtraTabPage5,
				this.gridColumn_EmsInvtWarehouse_gNo, this.gridColumn_EmsInvtWarehouse_sasStockNo);

			this.InitGrid(this.gcEmsInvtCbecBill, this.gvEmsInvtCbecBill, this.xtraTabPage6,
				this.gridColumn_EmsInvtCbecBill_gno, this.gridColumn_EmsInvtCbecBill_cbecBillNo);

			this.InitGrid(this.gcEmsInvtAcmp, this.gvEmsInvtAcmp, this.xtraTabPage7,
				this.gridColumn_EmsInvtAcmp_seqNo, this.gridColumn_EmsInvtAcmp_fileName, this.gridColumn_EmsInvtAcmp_blsNo, this.gridColumn_EmsInvtAcmp_chgTmsCnt,
				this.gridColumn_EmsInvtAcmp_acmpFormFmt, this.gridColumn_EmsInvtAcmp_blsType, this.gridColumn_EmsInvtAcmp_acmpFormSeqNo, this.gridColumn_EmsInvtAcmp_acmpFormTypeCD,
				this.gridColumn_EmsInvtAcmp_acmpFormNo, this.gridColumn_EmsInvtAcmp_acmpFormFileNm, this.gridColumn_EmsInvtAcmp_invtGdsSeqNo, this.gridColumn_EmsInvtAcmp_icCardNo,
				this.gridColumn_EmsInvtAcmp_transferTradeCode, this.gridColumn_EmsInvtAcmp_acmpBlsStatus, this.gridColumn_EmsInvtAcmp_modfMarkCd, this.gridColumn_EmsInvtAcmp_indbTime,
				this.gridColumn_EmsInvtAcmp_rmk, this.gridColumn_EmsInvtAcmp_acmpFormTypeCDname, this.gridColumn_EmsInvtAcmp_acmpBlsStatusname, this.gridColumn_EmsInvtAcmp_acmpFormFmtname);

			this.Controls.Add(this.xtraTabControl1);
			this.Load += new EventHandler(this.frmShList_Load);

			((ISupportInitialize)this.layoutControlGroup1).EndInit();
			((ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)this.xtraTabControl1).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
