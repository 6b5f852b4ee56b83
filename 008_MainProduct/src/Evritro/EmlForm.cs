/*
 * Lists electronic manual heads in a grid and reloads the grid's data source from the
 * Business.Evritro singleton from BLLFactory whenever the entry-date combo or the search box changes.
 * Every query also passes the window's scope (declaration type|declare type) as its last argument. The two
 * filters are exclusive: each handler resets the other control before it queries. A click on a
 * tagged grid column fetches the body lines of the focused head and shows them in a modal dialog.
 * Toolbar items preview or print the grid, or export it to Excel or PDF; 删除 deletes the selected books and
 * 导出其他数据库 copies the shown ones, with their lines, into another SQLite file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MainProduct.FormCommon;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MainProduct.Model;
using MainProduct.Business;
using ValbeRex.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;

namespace MainProduct.Evritro
{
    /// <summary>
    /// Holds all controls built in InitializeComponent. Shared state lives in the controls:
    /// cmbInputTime's selected index, txtCx's value and the grid's data source.
    /// </summary>
    public class EmlForm : FormCommon.frmWinBase
    {
        /// <summary>
        /// Designer container for components such as barManager1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiDownEml;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtCx;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.BarButtonItem btnDel;
        /// <summary>
        /// Bound by the filter handlers to lists of t_evritro_EmlHead. Each column's FieldName must
        /// match a property name of that type.
        /// </summary>
        private MainProduct.FormCommon.TPGridControl gcEml;
        private MainProduct.FormCommon.TPGridView gvEml;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_seqNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_emlNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_chgTmsCnt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_emlType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_etpsPreentNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclTypecd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_masterCuscd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_bizopEtpsSccd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_bizopEtpsno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_bizopEtpsNm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rvsngdEtpsSccd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rcvgdEtpsno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rcvgdEtpsNm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rcvgdEtpsDtcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclEtpsTypecd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclEtpsSccd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclEtpsno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclEtpsNm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_putrecApprTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_chgApprTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_supvModecd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_apcretNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_impCtrtNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_expCtrtNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_validDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_reduNatrcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_produceTypecd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_impexpPortcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_ucnsDclSegcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_stndbkBankcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_productRatio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_impCurrcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_expCurrcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclTypeMarkcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_emapvStucd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_stndbkMarkcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_pauseImpexpMarkcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_pauseChgMarkcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_vclrApplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_vclrDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_etpsPosesSadjaQuaFlag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_adtaccMarkcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_clcaseMarkcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_clcaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rcaseMarkcd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rcaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rcaseNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_sceneUrdf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_inputEtpsNm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_inputEtpsSccd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_inputEtpsTypecd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rmk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_inputTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_addTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_linkMan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_linkManTel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_ftimeExp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_masterCuscdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclTypecdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_emlTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_rcvgdEtpsDtcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_dclEtpsTypecdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_supvModecdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_reduNatrcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_produceTypecdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_impexpPortcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_impCurrcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_expCurrcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_ucnsDclSegcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_stndbkBankcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_pauseChgMarkcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_pauseImpexpMarkcdName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_etpsPosesSadjaQuaFlagName;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bbiExportSqlServer;
        private DevExpress.XtraBars.BarButtonItem bbiExportPDF;
        private DevExpress.XtraBars.BarButtonItem bbiExportExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EmlHead_CreateDate;
        /// <summary>
        /// Index 0 is always the "全部" entry once bindCmbInputTime has run. Later indexes are
        /// distinct inputTime strings.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbInputTime;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnPLPrint;
        private DevExpress.XtraBars.BarButtonItem bbiImportSqliteDB;
        private DevExpress.XtraBars.BarButtonItem bbiExportSqliteDB;

        /// <summary>
        /// InitializeComponent must run before any handler fires, because every handler reads
        /// controls it creates.
        /// </summary>
        public EmlForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ribbon button's declaration type and declare type, read when the window is made.
        /// </summary>
        private readonly string scope = frmMain._declarationType + "|" + frmMain._declareType;

        private void frmShList_Load(object sender, EventArgs e)
        {
            bindData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void bindData()
        {
            List<t_evritro_EmlHead> list = BLLFactory<Business.Evritro>.Instance.GetEmlHeadList(scope);
            this.gcEml.DataSource = list;
            bindCmbInputTime(list);
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiDownEml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSetDateRange range = new frmSetDateRange("下载日期", DateTime.Today.AddYears(-1), DateTime.Today);
            if (range.ShowDialog() != DialogResult.OK)
                return;
            new frmZcEmsDown(EvritroZcDownType.下载, BLLFactory<Business.Evritro>.Instance.GetEmsQueryDetailOptions(), range.DtBegin, range.DtEnd).ShowDialog();
            bindData();
        }


        /// <summary>
        /// Uses a column's Tag as an action key, so a click on an untagged column does nothing. The
        /// body list is fetched for any tagged column, but only the "details" tag opens the dialog.
        /// </summary>
        private void gvEml_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            string columnTag = e.Column.Tag as string;
            if (!string.IsNullOrEmpty(columnTag))
            {
                // The focused row is read as a head object, and its emlNo selects the body lines.
                MainProduct.Model.t_evritro_EmlHead emlHead = this.gvEml.GetFocusedRow() as MainProduct.Model.t_evritro_EmlHead;
                // Uses the same scope as the head queries, so bodies come
                // from the same scope as the listed heads.
                List<t_evritro_EmlImg> list = BLLFactory<Business.Evritro>.Instance.GetEmlBodyList(emlHead.emlNo, scope);
                if (columnTag == "details")
                {
                    // Opens modally and centred on this form, so the grid cannot be used until the
                    // details dialog closes.
                    frmEmlDetails frm = new frmEmlDetails(list);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }
        }


        private void bbiExportSqlite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<t_evritro_EmlHead> list = this.gvEml.GetSelectRow<t_evritro_EmlHead>();
            if (list.Count == 0)
            {
                MsgHelper.ShowInfo("请先选择一行");
                return;
            }
            if (!YesNoBox("确认要删除选中的手册？", "提示"))
                return;
            DataOperate.instance.DeleteByID<t_evritro_EmlHead>(list.Select(c => c.ID).ToList());
            bindData();
        }


        /// <summary>
        /// Rebuilds the date choices from a head list: the "全部" entry first, then each distinct
        /// inputTime.
        /// </summary>
        private void bindCmbInputTime(List<t_evritro_EmlHead> list)
        {
            // Values are compared as whole strings, so two heads with inputTime "X" and one with
            // "Y" give the items "全部", "X", "Y".
            List<string> listInputTime = list.Select(c => c.inputTime).Distinct().ToList();
            this.cmbInputTime.Properties.Items.Clear();
            // Must stay at index 0, because cmbInputTime_SelectedIndexChanged treats index 0 as
            // "no date filter".
            this.cmbInputTime.Properties.Items.Add("全部");
            this.cmbInputTime.Properties.Items.AddRange(listInputTime.ToArray());
            // Selecting index 0 leaves the combo on the unfiltered choice.
            this.cmbInputTime.SelectedIndex = 0;
        }

        /// <summary>
        /// 日期单个选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbInputTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index from 1 up is a real date, and its item text goes straight to
            // GetEmlHeadByInputTime.
            if (this.cmbInputTime.SelectedIndex >= 1)
            {
                // Clearing the search box first means only the date filter is in effect for this
                // load.
                this.txtCx.EditValue = string.Empty;
                this.gcEml.DataSource = BLLFactory<Business.Evritro>.Instance.GetEmlHeadByInputTime(this.cmbInputTime.SelectedItem.ToString(), scope);
            }
            // Index -1 means nothing is selected and is handled like the "全部" entry, so the grid
            // falls back to the full list; a search that reset the combo keeps its own rows.
            if ((this.cmbInputTime.SelectedIndex == 0 || -1 == this.cmbInputTime.SelectedIndex) && string.IsNullOrEmpty(this.txtCx.Text))
            {
                this.txtCx.EditValue = string.Empty;
                this.gcEml.DataSource = BLLFactory<Business.Evritro>.Instance.GetEmlHeadList(scope);
            }
        }

        /// <summary>
        /// 查询txt的查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCx_EditValueChanged(object sender, EventArgs e)
        {
            // Non-empty text runs a search, and empty text restores the full list unless a date
            // was just picked. A search resets the date combo to "全部", so a date filter and a
            // text filter never apply together.
            if (!string.IsNullOrEmpty(this.txtCx.Text))
            {
                // Resetting to "全部" before the search means the text query runs over all heads,
                // not one date.
                this.cmbInputTime.SelectedIndex = 0;
                this.gcEml.DataSource = BLLFactory<Business.Evritro>.Instance.GetEmlHeadBySearch(this.txtCx.Text, scope);
            }
            else if (this.cmbInputTime.SelectedIndex < 1)
            {
                this.cmbInputTime.SelectedIndex = 0;
                this.gcEml.DataSource = BLLFactory<Business.Evritro>.Instance.GetEmlHeadList(scope);
            }
        }

        /// <summary>
        /// 导出SqlServer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiExportSqlServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes both the grid control and its view to BindData.ExportToSqlServer, which decides
            // what is done with them.
            BindData.ExportToSqlServer(gcEml, gvEml);
        }


        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the grid's ribbon-style print preview, which prints the rows and columns the
            // grid currently holds.
            this.gcEml.ShowRibbonPrintPreview();
        }

        private void bbiExportMySQL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainProduct.Model.t_evritro_EmlHead emlHead = this.gvEml.GetFocusedRow() as MainProduct.Model.t_evritro_EmlHead;
            // Stops with a prompt when no row has focus, so emlNo is never read from a null head.
            if (emlHead == null)
            {
                MsgHelper.ShowInfo("请先选择一行");
                return;
            }
            List<t_evritro_EmlImg> list = BLLFactory<Business.Evritro>.Instance.GetEmlBodyList(emlHead.emlNo, scope);
        }

        /// <summary>
        /// 导出Oracle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiExportOracle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainProduct.Model.t_evritro_EmlHead emlHead = this.gvEml.GetFocusedRow() as MainProduct.Model.t_evritro_EmlHead;
            // Same no-row guard as in the handler above. Without it, emlHead.emlNo would throw
            // when the grid is empty or nothing is focused.
            if (emlHead == null)
            {
                MsgHelper.ShowInfo("请先选择一行");
                return;
            }
            List<t_evritro_EmlImg> list = BLLFactory<Business.Evritro>.Instance.GetEmlBodyList(emlHead.emlNo, scope);
        }

        /// <summary>
        /// Builds a fresh PrintingSystem and a component link on every click. The plain preview
        /// dialog then renders gcEml through that link, independent of the ribbon preview in
        /// btnPrint_ItemClick.
        /// </summary>
        private void btnPLPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintingSystem printingSystem = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(printingSystem);
            link.Component = this.gcEml;
            link.ShowPreviewDialog();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The main view is cast to GridView to reach the export methods. The file takes
            // whatever rows the view currently holds, so any active date or search filter carries
            // into the export.
            GridView gridView = (GridView)this.gcEml.MainView;
            gridView.ExportToXlsx(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gridControl1.xlsx"));
        }

        /// <summary>
        ///  导出PDF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiExportPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports in the same way as the Excel handler, but as a PDF document to a fixed path.
            GridView gridView = (GridView)this.gcEml.MainView;
            gridView.ExportToPdf(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gridControl1.pdf"));
        }

        /// <summary>
        /// 导出其他数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiExportSqliteDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "SQLite|*.sqlite;*.db", OverwritePrompt = false };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            BLLFactory<Business.Evritro>.Instance.ExportEmlHeads(this.gvEml.GetAllRow<t_evritro_EmlHead>(), dialog.FileName);
            ExportSucceed();
        }

        /// <summary>
        /// Releases the designer container, and through it the bar manager, before the base form
        /// cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, filter panel and grid. BeginInit and SuspendLayout bracket the setup
        /// so the controls do not lay out or raise events while half-configured. Bar item Ids run
        /// from 0 to 9, and MaxItemId 10 is the next free Id, so a new item must take 10 and raise
        /// it. The Export submenu links Excel, PDF and SqlServer. Controls are added with gcEml
        /// first and the bar dock controls last. Because WinForms docks in reverse order of
        /// addition, the bars claim the edges first, the panel docks below the top bar, and the
        /// grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiDownEml = new DevExpress.XtraBars.BarButtonItem();
            this.btnDel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbiExportSqlServer = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportPDF = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPLPrint = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportSqliteDB = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportSqliteDB = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cmbInputTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCx = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.gcEml = new MainProduct.FormCommon.TPGridControl();
            this.gvEml = new MainProduct.FormCommon.TPGridView();
            this.gridColumn_EmlHead_seqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_emlNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_chgTmsCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_emlType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_emlTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_etpsPreentNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclTypecd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclTypecdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_masterCuscd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_masterCuscdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_bizopEtpsSccd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_bizopEtpsno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_bizopEtpsNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rvsngdEtpsSccd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rcvgdEtpsno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rcvgdEtpsNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rcvgdEtpsDtcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rcvgdEtpsDtcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclEtpsTypecd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclEtpsTypecdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclEtpsSccd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclEtpsno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclEtpsNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_putrecApprTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_chgApprTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_supvModecd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_supvModecdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_apcretNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_impCtrtNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_expCtrtNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_validDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_reduNatrcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_reduNatrcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_produceTypecd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_produceTypecdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_impexpPortcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_impexpPortcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_ucnsDclSegcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_ucnsDclSegcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_stndbkBankcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_stndbkBankcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_productRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_impCurrcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_impCurrcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_expCurrcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_expCurrcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_dclTypeMarkcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_emapvStucd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_stndbkMarkcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_pauseImpexpMarkcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_pauseImpexpMarkcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_pauseChgMarkcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_pauseChgMarkcdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_vclrApplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_vclrDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_adtaccMarkcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_clcaseMarkcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_clcaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rcaseMarkcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rcaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rcaseNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_sceneUrdf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_inputEtpsNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_inputEtpsSccd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_inputEtpsTypecd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_rmk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_inputTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_addTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_linkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_linkManTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_ftimeExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EmlHead_CreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEml)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiDownEml,
            this.btnDel,
            this.barSubItem1,
            this.bbiExportSqlServer,
            this.bbiExportPDF,
            this.bbiExportExcel,
            this.btnPrint,
            this.btnPLPrint,
            this.bbiImportSqliteDB,
            this.bbiExportSqliteDB});
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDownEml),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPLPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImportSqliteDB),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportSqliteDB)});
            this.bar1.Text = "Tools";
            // 
            // bbiDownEml
            // 
            this.bbiDownEml.Caption = "下载";
            this.bbiDownEml.Id = 0;
            this.bbiDownEml.Name = "bbiDownEml";
            this.bbiDownEml.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiDownEml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDownEml_ItemClick);
            // 
            // btnDel
            // 
            this.btnDel.Caption = "删除";
            this.btnDel.Id = 1;
            this.btnDel.Name = "btnDel";
            this.btnDel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDel_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "导出";
            this.barSubItem1.Id = 2;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportSqlServer)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiExportSqlServer
            // 
            this.bbiExportSqlServer.Caption = "导出SqlServer";
            this.bbiExportSqlServer.Id = 3;
            this.bbiExportSqlServer.Name = "bbiExportSqlServer";
            this.bbiExportSqlServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportSqlServer_ItemClick);
            // 
            // bbiExportPDF
            // 
            this.bbiExportPDF.Caption = "导出PDF";
            this.bbiExportPDF.Id = 4;
            this.bbiExportPDF.Name = "bbiExportPDF";
            this.bbiExportPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportPDF_ItemClick);
            // 
            // bbiExportExcel
            // 
            this.bbiExportExcel.Caption = "导出Excel";
            this.bbiExportExcel.Id = 5;
            this.bbiExportExcel.Name = "bbiExportExcel";
            this.bbiExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportExcel_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "打印";
            this.btnPrint.Id = 6;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnPLPrint
            // 
            this.btnPLPrint.Caption = "批量打印";
            this.btnPLPrint.Id = 7;
            this.btnPLPrint.Name = "btnPLPrint";
            this.btnPLPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPLPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPLPrint_ItemClick);
            // 
            // bbiImportSqliteDB
            // 
            this.bbiImportSqliteDB.Caption = "导入";
            this.bbiImportSqliteDB.Id = 8;
            this.bbiImportSqliteDB.Name = "bbiImportSqliteDB";
            this.bbiImportSqliteDB.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiExportSqliteDB
            // 
            this.bbiExportSqliteDB.Caption = "导出其他数据库";
            this.bbiExportSqliteDB.Id = 9;
            this.bbiExportSqliteDB.Name = "bbiExportSqliteDB";
            this.bbiExportSqliteDB.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiExportSqliteDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportSqliteDB_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cmbInputTime);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.txtCx);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 31);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1000, 40);
            this.panelControl2.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "录入日期：";
            // 
            // cmbInputTime
            // 
            this.cmbInputTime.Location = new System.Drawing.Point(83, 10);
            this.cmbInputTime.MenuManager = this.barManager1;
            this.cmbInputTime.Name = "cmbInputTime";
            this.cmbInputTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInputTime.Size = new System.Drawing.Size(160, 20);
            this.cmbInputTime.TabIndex = 1;
            this.cmbInputTime.SelectedIndexChanged += new System.EventHandler(this.cmbInputTime_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "查询：";
            // 
            // txtCx
            // 
            this.txtCx.Location = new System.Drawing.Point(309, 10);
            this.txtCx.MenuManager = this.barManager1;
            this.txtCx.Name = "txtCx";
            this.txtCx.Size = new System.Drawing.Size(200, 20);
            this.txtCx.TabIndex = 3;
            this.txtCx.EditValueChanged += new System.EventHandler(this.txtCx_EditValueChanged);
            // 
            // gcEml
            // 
            this.gcEml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEml.Location = new System.Drawing.Point(0, 71);
            this.gcEml.MainView = this.gvEml;
            this.gcEml.MenuManager = this.barManager1;
            this.gcEml.Name = "gcEml";
            this.gcEml.Size = new System.Drawing.Size(1000, 529);
            this.gcEml.TabIndex = 5;
            this.gcEml.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEml});
            // 
            // gvEml
            // 
            this.gvEml.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_EmlHead_seqNo,
            this.gridColumn_EmlHead_emlNo,
            this.gridColumn_EmlHead_chgTmsCnt,
            this.gridColumn_EmlHead_emlType,
            this.gridColumn_EmlHead_emlTypeName,
            this.gridColumn_EmlHead_etpsPreentNo,
            this.gridColumn_EmlHead_dclTypecd,
            this.gridColumn_EmlHead_dclTypecdName,
            this.gridColumn_EmlHead_masterCuscd,
            this.gridColumn_EmlHead_masterCuscdName,
            this.gridColumn_EmlHead_bizopEtpsSccd,
            this.gridColumn_EmlHead_bizopEtpsno,
            this.gridColumn_EmlHead_bizopEtpsNm,
            this.gridColumn_EmlHead_rvsngdEtpsSccd,
            this.gridColumn_EmlHead_rcvgdEtpsno,
            this.gridColumn_EmlHead_rcvgdEtpsNm,
            this.gridColumn_EmlHead_rcvgdEtpsDtcd,
            this.gridColumn_EmlHead_rcvgdEtpsDtcdName,
            this.gridColumn_EmlHead_dclEtpsTypecd,
            this.gridColumn_EmlHead_dclEtpsTypecdName,
            this.gridColumn_EmlHead_dclEtpsSccd,
            this.gridColumn_EmlHead_dclEtpsno,
            this.gridColumn_EmlHead_dclEtpsNm,
            this.gridColumn_EmlHead_dclTime,
            this.gridColumn_EmlHead_putrecApprTime,
            this.gridColumn_EmlHead_chgApprTime,
            this.gridColumn_EmlHead_supvModecd,
            this.gridColumn_EmlHead_supvModecdName,
            this.gridColumn_EmlHead_apcretNo,
            this.gridColumn_EmlHead_impCtrtNo,
            this.gridColumn_EmlHead_expCtrtNo,
            this.gridColumn_EmlHead_validDate,
            this.gridColumn_EmlHead_reduNatrcd,
            this.gridColumn_EmlHead_reduNatrcdName,
            this.gridColumn_EmlHead_produceTypecd,
            this.gridColumn_EmlHead_produceTypecdName,
            this.gridColumn_EmlHead_impexpPortcd,
            this.gridColumn_EmlHead_impexpPortcdName,
            this.gridColumn_EmlHead_ucnsDclSegcd,
            this.gridColumn_EmlHead_ucnsDclSegcdName,
            this.gridColumn_EmlHead_stndbkBankcd,
            this.gridColumn_EmlHead_stndbkBankcdName,
            this.gridColumn_EmlHead_productRatio,
            this.gridColumn_EmlHead_impCurrcd,
            this.gridColumn_EmlHead_impCurrcdName,
            this.gridColumn_EmlHead_expCurrcd,
            this.gridColumn_EmlHead_expCurrcdName,
            this.gridColumn_EmlHead_dclTypeMarkcd,
            this.gridColumn_EmlHead_emapvStucd,
            this.gridColumn_EmlHead_stndbkMarkcd,
            this.gridColumn_EmlHead_pauseImpexpMarkcd,
            this.gridColumn_EmlHead_pauseImpexpMarkcdName,
            this.gridColumn_EmlHead_pauseChgMarkcd,
            this.gridColumn_EmlHead_pauseChgMarkcdName,
            this.gridColumn_EmlHead_vclrApplyTime,
            this.gridColumn_EmlHead_vclrDate,
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlag,
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlagName,
            this.gridColumn_EmlHead_adtaccMarkcd,
            this.gridColumn_EmlHead_clcaseMarkcd,
            this.gridColumn_EmlHead_clcaseDate,
            this.gridColumn_EmlHead_rcaseMarkcd,
            this.gridColumn_EmlHead_rcaseDate,
            this.gridColumn_EmlHead_rcaseNote,
            this.gridColumn_EmlHead_sceneUrdf,
            this.gridColumn_EmlHead_inputEtpsNm,
            this.gridColumn_EmlHead_inputEtpsSccd,
            this.gridColumn_EmlHead_inputEtpsTypecd,
            this.gridColumn_EmlHead_rmk,
            this.gridColumn_EmlHead_inputTime,
            this.gridColumn_EmlHead_addTime,
            this.gridColumn_EmlHead_linkMan,
            this.gridColumn_EmlHead_linkManTel,
            this.gridColumn_EmlHead_ftimeExp,
            this.gridColumn_EmlHead_CreateDate});
            this.gvEml.GridControl = this.gcEml;
            this.gvEml.Name = "gvEml";
            this.gvEml.OptionsView.ColumnAutoWidth = false;
            this.gvEml.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvEml_RowCellClick);
            // 
            // grid columns
            // 
            this.gridColumn_EmlHead_seqNo.FieldName = "seqNo";
            this.gridColumn_EmlHead_seqNo.Name = "gridColumn_EmlHead_seqNo";
            this.gridColumn_EmlHead_seqNo.Visible = true;
            this.gridColumn_EmlHead_emlNo.FieldName = "emlNo";
            this.gridColumn_EmlHead_emlNo.Tag = "details";
            this.gridColumn_EmlHead_emlNo.Name = "gridColumn_EmlHead_emlNo";
            this.gridColumn_EmlHead_emlNo.Visible = true;
            this.gridColumn_EmlHead_chgTmsCnt.FieldName = "chgTmsCnt";
            this.gridColumn_EmlHead_chgTmsCnt.Name = "gridColumn_EmlHead_chgTmsCnt";
            this.gridColumn_EmlHead_chgTmsCnt.Visible = true;
            this.gridColumn_EmlHead_emlType.FieldName = "emlType";
            this.gridColumn_EmlHead_emlType.Name = "gridColumn_EmlHead_emlType";
            this.gridColumn_EmlHead_emlType.Visible = true;
            this.gridColumn_EmlHead_emlTypeName.FieldName = "emlTypeName";
            this.gridColumn_EmlHead_emlTypeName.Name = "gridColumn_EmlHead_emlTypeName";
            this.gridColumn_EmlHead_emlTypeName.Visible = true;
            this.gridColumn_EmlHead_etpsPreentNo.FieldName = "etpsPreentNo";
            this.gridColumn_EmlHead_etpsPreentNo.Name = "gridColumn_EmlHead_etpsPreentNo";
            this.gridColumn_EmlHead_etpsPreentNo.Visible = true;
            this.gridColumn_EmlHead_dclTypecd.FieldName = "dclTypecd";
            this.gridColumn_EmlHead_dclTypecd.Name = "gridColumn_EmlHead_dclTypecd";
            this.gridColumn_EmlHead_dclTypecd.Visible = true;
            this.gridColumn_EmlHead_dclTypecdName.FieldName = "dclTypecdName";
            this.gridColumn_EmlHead_dclTypecdName.Name = "gridColumn_EmlHead_dclTypecdName";
            this.gridColumn_EmlHead_dclTypecdName.Visible = true;
            this.gridColumn_EmlHead_masterCuscd.FieldName = "masterCuscd";
            this.gridColumn_EmlHead_masterCuscd.Name = "gridColumn_EmlHead_masterCuscd";
            this.gridColumn_EmlHead_masterCuscd.Visible = true;
            this.gridColumn_EmlHead_masterCuscdName.FieldName = "masterCuscdName";
            this.gridColumn_EmlHead_masterCuscdName.Name = "gridColumn_EmlHead_masterCuscdName";
            this.gridColumn_EmlHead_masterCuscdName.Visible = true;
            this.gridColumn_EmlHead_bizopEtpsSccd.FieldName = "bizopEtpsSccd";
            this.gridColumn_EmlHead_bizopEtpsSccd.Name = "gridColumn_EmlHead_bizopEtpsSccd";
            this.gridColumn_EmlHead_bizopEtpsSccd.Visible = true;
            this.gridColumn_EmlHead_bizopEtpsno.FieldName = "bizopEtpsno";
            this.gridColumn_EmlHead_bizopEtpsno.Name = "gridColumn_EmlHead_bizopEtpsno";
            this.gridColumn_EmlHead_bizopEtpsno.Visible = true;
            this.gridColumn_EmlHead_bizopEtpsNm.FieldName = "bizopEtpsNm";
            this.gridColumn_EmlHead_bizopEtpsNm.Name = "gridColumn_EmlHead_bizopEtpsNm";
            this.gridColumn_EmlHead_bizopEtpsNm.Visible = true;
            this.gridColumn_EmlHead_rvsngdEtpsSccd.FieldName = "rvsngdEtpsSccd";
            this.gridColumn_EmlHead_rvsngdEtpsSccd.Name = "gridColumn_EmlHead_rvsngdEtpsSccd";
            this.gridColumn_EmlHead_rvsngdEtpsSccd.Visible = true;
            this.gridColumn_EmlHead_rcvgdEtpsno.FieldName = "rcvgdEtpsno";
            this.gridColumn_EmlHead_rcvgdEtpsno.Name = "gridColumn_EmlHead_rcvgdEtpsno";
            this.gridColumn_EmlHead_rcvgdEtpsno.Visible = true;
            this.gridColumn_EmlHead_rcvgdEtpsNm.FieldName = "rcvgdEtpsNm";
            this.gridColumn_EmlHead_rcvgdEtpsNm.Name = "gridColumn_EmlHead_rcvgdEtpsNm";
            this.gridColumn_EmlHead_rcvgdEtpsNm.Visible = true;
            this.gridColumn_EmlHead_rcvgdEtpsDtcd.FieldName = "rcvgdEtpsDtcd";
            this.gridColumn_EmlHead_rcvgdEtpsDtcd.Name = "gridColumn_EmlHead_rcvgdEtpsDtcd";
            this.gridColumn_EmlHead_rcvgdEtpsDtcd.Visible = true;
            this.gridColumn_EmlHead_rcvgdEtpsDtcdName.FieldName = "rcvgdEtpsDtcdName";
            this.gridColumn_EmlHead_rcvgdEtpsDtcdName.Name = "gridColumn_EmlHead_rcvgdEtpsDtcdName";
            this.gridColumn_EmlHead_rcvgdEtpsDtcdName.Visible = true;
            this.gridColumn_EmlHead_dclEtpsTypecd.FieldName = "dclEtpsTypecd";
            this.gridColumn_EmlHead_dclEtpsTypecd.Name = "gridColumn_EmlHead_dclEtpsTypecd";
            this.gridColumn_EmlHead_dclEtpsTypecd.Visible = true;
            this.gridColumn_EmlHead_dclEtpsTypecdName.FieldName = "dclEtpsTypecdName";
            this.gridColumn_EmlHead_dclEtpsTypecdName.Name = "gridColumn_EmlHead_dclEtpsTypecdName";
            this.gridColumn_EmlHead_dclEtpsTypecdName.Visible = true;
            this.gridColumn_EmlHead_dclEtpsSccd.FieldName = "dclEtpsSccd";
            this.gridColumn_EmlHead_dclEtpsSccd.Name = "gridColumn_EmlHead_dclEtpsSccd";
            this.gridColumn_EmlHead_dclEtpsSccd.Visible = true;
            this.gridColumn_EmlHead_dclEtpsno.FieldName = "dclEtpsno";
            this.gridColumn_EmlHead_dclEtpsno.Name = "gridColumn_EmlHead_dclEtpsno";
            this.gridColumn_EmlHead_dclEtpsno.Visible = true;
            this.gridColumn_EmlHead_dclEtpsNm.FieldName = "dclEtpsNm";
            this.gridColumn_EmlHead_dclEtpsNm.Name = "gridColumn_EmlHead_dclEtpsNm";
            this.gridColumn_EmlHead_dclEtpsNm.Visible = true;
            this.gridColumn_EmlHead_dclTime.FieldName = "dclTime";
            this.gridColumn_EmlHead_dclTime.Name = "gridColumn_EmlHead_dclTime";
            this.gridColumn_EmlHead_dclTime.Visible = true;
            this.gridColumn_EmlHead_putrecApprTime.FieldName = "putrecApprTime";
            this.gridColumn_EmlHead_putrecApprTime.Name = "gridColumn_EmlHead_putrecApprTime";
            this.gridColumn_EmlHead_putrecApprTime.Visible = true;
            this.gridColumn_EmlHead_chgApprTime.FieldName = "chgApprTime";
            this.gridColumn_EmlHead_chgApprTime.Name = "gridColumn_EmlHead_chgApprTime";
            this.gridColumn_EmlHead_chgApprTime.Visible = true;
            this.gridColumn_EmlHead_supvModecd.FieldName = "supvModecd";
            this.gridColumn_EmlHead_supvModecd.Name = "gridColumn_EmlHead_supvModecd";
            this.gridColumn_EmlHead_supvModecd.Visible = true;
            this.gridColumn_EmlHead_supvModecdName.FieldName = "supvModecdName";
            this.gridColumn_EmlHead_supvModecdName.Name = "gridColumn_EmlHead_supvModecdName";
            this.gridColumn_EmlHead_supvModecdName.Visible = true;
            this.gridColumn_EmlHead_apcretNo.FieldName = "apcretNo";
            this.gridColumn_EmlHead_apcretNo.Name = "gridColumn_EmlHead_apcretNo";
            this.gridColumn_EmlHead_apcretNo.Visible = true;
            this.gridColumn_EmlHead_impCtrtNo.FieldName = "impCtrtNo";
            this.gridColumn_EmlHead_impCtrtNo.Name = "gridColumn_EmlHead_impCtrtNo";
            this.gridColumn_EmlHead_impCtrtNo.Visible = true;
            this.gridColumn_EmlHead_expCtrtNo.FieldName = "expCtrtNo";
            this.gridColumn_EmlHead_expCtrtNo.Name = "gridColumn_EmlHead_expCtrtNo";
            this.gridColumn_EmlHead_expCtrtNo.Visible = true;
            this.gridColumn_EmlHead_validDate.FieldName = "validDate";
            this.gridColumn_EmlHead_validDate.Name = "gridColumn_EmlHead_validDate";
            this.gridColumn_EmlHead_validDate.Visible = true;
            this.gridColumn_EmlHead_reduNatrcd.FieldName = "reduNatrcd";
            this.gridColumn_EmlHead_reduNatrcd.Name = "gridColumn_EmlHead_reduNatrcd";
            this.gridColumn_EmlHead_reduNatrcd.Visible = true;
            this.gridColumn_EmlHead_reduNatrcdName.FieldName = "reduNatrcdName";
            this.gridColumn_EmlHead_reduNatrcdName.Name = "gridColumn_EmlHead_reduNatrcdName";
            this.gridColumn_EmlHead_reduNatrcdName.Visible = true;
            this.gridColumn_EmlHead_produceTypecd.FieldName = "produceTypecd";
            this.gridColumn_EmlHead_produceTypecd.Name = "gridColumn_EmlHead_produceTypecd";
            this.gridColumn_EmlHead_produceTypecd.Visible = true;
            this.gridColumn_EmlHead_produceTypecdName.FieldName = "produceTypecdName";
            this.gridColumn_EmlHead_produceTypecdName.Name = "gridColumn_EmlHead_produceTypecdName";
            this.gridColumn_EmlHead_produceTypecdName.Visible = true;
            this.gridColumn_EmlHead_impexpPortcd.FieldName = "impexpPortcd";
            this.gridColumn_EmlHead_impexpPortcd.Name = "gridColumn_EmlHead_impexpPortcd";
            this.gridColumn_EmlHead_impexpPortcd.Visible = true;
            this.gridColumn_EmlHead_impexpPortcdName.FieldName = "impexpPortcdName";
            this.gridColumn_EmlHead_impexpPortcdName.Name = "gridColumn_EmlHead_impexpPortcdName";
            this.gridColumn_EmlHead_impexpPortcdName.Visible = true;
            this.gridColumn_EmlHead_ucnsDclSegcd.FieldName = "ucnsDclSegcd";
            this.gridColumn_EmlHead_ucnsDclSegcd.Name = "gridColumn_EmlHead_ucnsDclSegcd";
            this.gridColumn_EmlHead_ucnsDclSegcd.Visible = true;
            this.gridColumn_EmlHead_ucnsDclSegcdName.FieldName = "ucnsDclSegcdName";
            this.gridColumn_EmlHead_ucnsDclSegcdName.Name = "gridColumn_EmlHead_ucnsDclSegcdName";
            this.gridColumn_EmlHead_ucnsDclSegcdName.Visible = true;
            this.gridColumn_EmlHead_stndbkBankcd.FieldName = "stndbkBankcd";
            this.gridColumn_EmlHead_stndbkBankcd.Name = "gridColumn_EmlHead_stndbkBankcd";
            this.gridColumn_EmlHead_stndbkBankcd.Visible = true;
            this.gridColumn_EmlHead_stndbkBankcdName.FieldName = "stndbkBankcdName";
            this.gridColumn_EmlHead_stndbkBankcdName.Name = "gridColumn_EmlHead_stndbkBankcdName";
            this.gridColumn_EmlHead_stndbkBankcdName.Visible = true;
            this.gridColumn_EmlHead_productRatio.FieldName = "productRatio";
            this.gridColumn_EmlHead_productRatio.Name = "gridColumn_EmlHead_productRatio";
            this.gridColumn_EmlHead_productRatio.Visible = true;
            this.gridColumn_EmlHead_impCurrcd.FieldName = "impCurrcd";
            this.gridColumn_EmlHead_impCurrcd.Name = "gridColumn_EmlHead_impCurrcd";
            this.gridColumn_EmlHead_impCurrcd.Visible = true;
            this.gridColumn_EmlHead_impCurrcdName.FieldName = "impCurrcdName";
            this.gridColumn_EmlHead_impCurrcdName.Name = "gridColumn_EmlHead_impCurrcdName";
            this.gridColumn_EmlHead_impCurrcdName.Visible = true;
            this.gridColumn_EmlHead_expCurrcd.FieldName = "expCurrcd";
            this.gridColumn_EmlHead_expCurrcd.Name = "gridColumn_EmlHead_expCurrcd";
            this.gridColumn_EmlHead_expCurrcd.Visible = true;
            this.gridColumn_EmlHead_expCurrcdName.FieldName = "expCurrcdName";
            this.gridColumn_EmlHead_expCurrcdName.Name = "gridColumn_EmlHead_expCurrcdName";
            this.gridColumn_EmlHead_expCurrcdName.Visible = true;
            this.gridColumn_EmlHead_dclTypeMarkcd.FieldName = "dclTypeMarkcd";
            this.gridColumn_EmlHead_dclTypeMarkcd.Name = "gridColumn_EmlHead_dclTypeMarkcd";
            this.gridColumn_EmlHead_dclTypeMarkcd.Visible = true;
            this.gridColumn_EmlHead_emapvStucd.FieldName = "emapvStucd";
            this.gridColumn_EmlHead_emapvStucd.Name = "gridColumn_EmlHead_emapvStucd";
            this.gridColumn_EmlHead_emapvStucd.Visible = true;
            this.gridColumn_EmlHead_stndbkMarkcd.FieldName = "stndbkMarkcd";
            this.gridColumn_EmlHead_stndbkMarkcd.Name = "gridColumn_EmlHead_stndbkMarkcd";
            this.gridColumn_EmlHead_stndbkMarkcd.Visible = true;
            this.gridColumn_EmlHead_pauseImpexpMarkcd.FieldName = "pauseImpexpMarkcd";
            this.gridColumn_EmlHead_pauseImpexpMarkcd.Name = "gridColumn_EmlHead_pauseImpexpMarkcd";
            this.gridColumn_EmlHead_pauseImpexpMarkcd.Visible = true;
            this.gridColumn_EmlHead_pauseImpexpMarkcdName.FieldName = "pauseImpexpMarkcdName";
            this.gridColumn_EmlHead_pauseImpexpMarkcdName.Name = "gridColumn_EmlHead_pauseImpexpMarkcdName";
            this.gridColumn_EmlHead_pauseImpexpMarkcdName.Visible = true;
            this.gridColumn_EmlHead_pauseChgMarkcd.FieldName = "pauseChgMarkcd";
            this.gridColumn_EmlHead_pauseChgMarkcd.Name = "gridColumn_EmlHead_pauseChgMarkcd";
            this.gridColumn_EmlHead_pauseChgMarkcd.Visible = true;
            this.gridColumn_EmlHead_pauseChgMarkcdName.FieldName = "pauseChgMarkcdName";
            this.gridColumn_EmlHead_pauseChgMarkcdName.Name = "gridColumn_EmlHead_pauseChgMarkcdName";
            this.gridColumn_EmlHead_pauseChgMarkcdName.Visible = true;
            this.gridColumn_EmlHead_vclrApplyTime.FieldName = "vclrApplyTime";
            this.gridColumn_EmlHead_vclrApplyTime.Name = "gridColumn_EmlHead_vclrApplyTime";
            this.gridColumn_EmlHead_vclrApplyTime.Visible = true;
            this.gridColumn_EmlHead_vclrDate.FieldName = "vclrDate";
            this.gridColumn_EmlHead_vclrDate.Name = "gridColumn_EmlHead_vclrDate";
            this.gridColumn_EmlHead_vclrDate.Visible = true;
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlag.FieldName = "etpsPosesSadjaQuaFlag";
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlag.Name = "gridColumn_EmlHead_etpsPosesSadjaQuaFlag";
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlag.Visible = true;
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlagName.FieldName = "etpsPosesSadjaQuaFlagName";
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlagName.Name = "gridColumn_EmlHead_etpsPosesSadjaQuaFlagName";
            this.gridColumn_EmlHead_etpsPosesSadjaQuaFlagName.Visible = true;
            this.gridColumn_EmlHead_adtaccMarkcd.FieldName = "adtaccMarkcd";
            this.gridColumn_EmlHead_adtaccMarkcd.Name = "gridColumn_EmlHead_adtaccMarkcd";
            this.gridColumn_EmlHead_adtaccMarkcd.Visible = true;
            this.gridColumn_EmlHead_clcaseMarkcd.FieldName = "clcaseMarkcd";
            this.gridColumn_EmlHead_clcaseMarkcd.Name = "gridColumn_EmlHead_clcaseMarkcd";
            this.gridColumn_EmlHead_clcaseMarkcd.Visible = true;
            this.gridColumn_EmlHead_clcaseDate.FieldName = "clcaseDate";
            this.gridColumn_EmlHead_clcaseDate.Name = "gridColumn_EmlHead_clcaseDate";
            this.gridColumn_EmlHead_clcaseDate.Visible = true;
            this.gridColumn_EmlHead_rcaseMarkcd.FieldName = "rcaseMarkcd";
            this.gridColumn_EmlHead_rcaseMarkcd.Name = "gridColumn_EmlHead_rcaseMarkcd";
            this.gridColumn_EmlHead_rcaseMarkcd.Visible = true;
            this.gridColumn_EmlHead_rcaseDate.FieldName = "rcaseDate";
            this.gridColumn_EmlHead_rcaseDate.Name = "gridColumn_EmlHead_rcaseDate";
            this.gridColumn_EmlHead_rcaseDate.Visible = true;
            this.gridColumn_EmlHead_rcaseNote.FieldName = "rcaseNote";
            this.gridColumn_EmlHead_rcaseNote.Name = "gridColumn_EmlHead_rcaseNote";
            this.gridColumn_EmlHead_rcaseNote.Visible = true;
            this.gridColumn_EmlHead_sceneUrdf.FieldName = "sceneUrdf";
            this.gridColumn_EmlHead_sceneUrdf.Name = "gridColumn_EmlHead_sceneUrdf";
            this.gridColumn_EmlHead_sceneUrdf.Visible = true;
            this.gridColumn_EmlHead_inputEtpsNm.FieldName = "inputEtpsNm";
            this.gridColumn_EmlHead_inputEtpsNm.Name = "gridColumn_EmlHead_inputEtpsNm";
            this.gridColumn_EmlHead_inputEtpsNm.Visible = true;
            this.gridColumn_EmlHead_inputEtpsSccd.FieldName = "inputEtpsSccd";
            this.gridColumn_EmlHead_inputEtpsSccd.Name = "gridColumn_EmlHead_inputEtpsSccd";
            this.gridColumn_EmlHead_inputEtpsSccd.Visible = true;
            this.gridColumn_EmlHead_inputEtpsTypecd.FieldName = "inputEtpsTypecd";
            this.gridColumn_EmlHead_inputEtpsTypecd.Name = "gridColumn_EmlHead_inputEtpsTypecd";
            this.gridColumn_EmlHead_inputEtpsTypecd.Visible = true;
            this.gridColumn_EmlHead_rmk.FieldName = "rmk";
            this.gridColumn_EmlHead_rmk.Name = "gridColumn_EmlHead_rmk";
            this.gridColumn_EmlHead_rmk.Visible = true;
            this.gridColumn_EmlHead_inputTime.FieldName = "inputTime";
            this.gridColumn_EmlHead_inputTime.Name = "gridColumn_EmlHead_inputTime";
            this.gridColumn_EmlHead_inputTime.Visible = true;
            this.gridColumn_EmlHead_addTime.FieldName = "addTime";
            this.gridColumn_EmlHead_addTime.Name = "gridColumn_EmlHead_addTime";
            this.gridColumn_EmlHead_addTime.Visible = true;
            this.gridColumn_EmlHead_linkMan.FieldName = "linkMan";
            this.gridColumn_EmlHead_linkMan.Name = "gridColumn_EmlHead_linkMan";
            this.gridColumn_EmlHead_linkMan.Visible = true;
            this.gridColumn_EmlHead_linkManTel.FieldName = "linkManTel";
            this.gridColumn_EmlHead_linkManTel.Name = "gridColumn_EmlHead_linkManTel";
            this.gridColumn_EmlHead_linkManTel.Visible = true;
            this.gridColumn_EmlHead_ftimeExp.FieldName = "ftimeExp";
            this.gridColumn_EmlHead_ftimeExp.Name = "gridColumn_EmlHead_ftimeExp";
            this.gridColumn_EmlHead_ftimeExp.Visible = true;
            this.gridColumn_EmlHead_CreateDate.FieldName = "CreateDate";
            this.gridColumn_EmlHead_CreateDate.Name = "gridColumn_EmlHead_CreateDate";
            this.gridColumn_EmlHead_CreateDate.Visible = true;
            // 
            // EmlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gcEml);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EmlForm";
            this.Load += new System.EventHandler(this.frmShList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEml)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
