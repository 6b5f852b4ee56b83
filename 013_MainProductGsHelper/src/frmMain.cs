/*
 * The helper's main window, opened by Program with the port and the tax organisation code it was
 * started with. It lists the tax-payment vouchers of the port's local data file and prints the
 * chosen one through TaxVoucherReport (preview first, printed from there).
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace MainProduct.GsHelper
{
    /// <summary>
    /// 缴款书打印
    /// </summary>
    public partial class frmMain : XtraForm
    {
        private string portName;
        private string taxOrgCode;

        public frmMain(string portName, string taxOrgCode)
        {
            InitializeComponent();
            this.portName = portName;
            this.taxOrgCode = taxOrgCode;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            TaxpaymentData.Init(portName);
            HelperCommon._sysUserInfo = TaxpaymentData.GetSysUserInfo(taxOrgCode);
            this.Text = "缴款书打印 - " + portName;
            gridControl1.DataSource = TaxpaymentData.GetList();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            new ReportPrintTool(new TaxVoucherReport(TaxpaymentData.GetVoucherData(row))).ShowPreviewDialog();
        }
    }
}
