/*
 * Code-behind for the declaration invoicing screen, built around gvBgd, whose rows are
 * T_ckbgd_info records. A single click on the first column opens a read-only declaration editor,
 * and the editor type depends on DecType. The toolbar opens the subject-code dialog for the
 * customer taken from the grid filter, requests an invoice rate for every listed row, and exports
 * the grid to an .xls file. bindCustomer fills the customer lookup.
 */
using DevExpress.XtraEditors;
using MyControlDev;
using MyControlDev.BaseClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BgdDown
{
    public partial class frmMakeInvoiceByZj : frmWinBase
    {
        public frmMakeInvoiceByZj()
        {
            InitializeComponent();

            // barManager1 only exists after InitializeComponent, so this call has to come after
            // it.
            BindButtons(ref barManager1);
            BindMenu.SetMenuItemHandler += new BindMenu.SetMenuItemEventHandler(BindMenu_SetMenuItemHandler);

        }

        private void frmMakeInvoice_Load(object sender, EventArgs e)
        {
            // On load the form's Name is replaced, so any code that reads Name sees this value
            // instead of the designer's value.
            this.Name = "frmMakeInvoiceByMZH";
            bindCustomer();
        }

        private void bindCustomer()
        {

            //加载客户列表信息
            List<Js_CustomerData> customerList = Js_CustomerData.GetAllCustomerData();
            // Two fixed account-book entries are appended after the loaded customers so they also
            // appear in the lookup.
            customerList.Add(new Js_CustomerData { CustomerCode = "2017190000", CustomerName = "售后料件账册-2017190000" });
            customerList.Add(new Js_CustomerData { CustomerCode = "2018190001", CustomerName = "外贸料件账册-2018190001" });

            // Display and value members are both CustomerCode, so the lookup shows and returns the
            // same code.
            lueCustomer.DataSource = customerList;
            lueCustomer.DisplayMember = "CustomerCode";
            lueCustomer.ValueMember = "CustomerCode";

        }

        private void bbiCustomerList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The customer code is read from the grid's filter text, so nothing can be opened
            // until a filter is set.
            if (string.IsNullOrWhiteSpace(gvBgd.FilterInfo.FilterString))
            {
                XtraMessageBox.Show("请设置客户！");
                return;
            }

            // This takes the value compared with [CustomerCode] by '='. For example,
            // "[CustomerCode] = '2017190000'" yields "'2017190000'".
            var match = Regex.Match(gvBgd.FilterInfo.FilterString, @"\[CustomerCode\]\s*=\s*('[^']*'|[^\s\)]+)");
            if (!match.Success)
            {
                XtraMessageBox.Show("请设置客户！");
                return;
            }
            var CustomerCode = match.Groups[1].Value;
            frmSubjectListCode subjectForm = new frmSubjectListCode();
            MyTag_FilterAndCustomerCode mtfacc = new MyTag_FilterAndCustomerCode();
            // In that example, the trimmed text is 12 characters, so Substring(1, 10) drops both
            // quotes. Any other length only has quotes trimmed from its ends.
            mtfacc.CustomerCode = CustomerCode.Trim().Length == 12 ? CustomerCode.Trim().Substring(1, 10) : CustomerCode.Trim(new char[] { '\'' });
            mtfacc.FilterString = "";
            subjectForm.Tag = mtfacc;
            subjectForm.ShowDialog();
        }

        private void bbiExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gvBgd.SaveNewLayout();

            //导出到excel
            gvBgd.ExportToFile("Excel 97-2003 files (*.xls)|*.xls");
        }

        private void gvBgd_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are not data rows, and double clicks are ignored, so only a single
            // click on a real row goes further.
            if (e.RowHandle < 0) return;
            if (e.Clicks == 2) return;
            var ckbgd = gvBgd.GetRow(e.RowHandle) as T_ckbgd_info;
            if (ckbgd == null) return;
            if (e.Column == this.gridColumn1)
            {
                // DecType "1" opens frmCkbgdEdit with bill type 7 and "5" opens it with 8. Any
                // other type opens frmRkbgdEdit with 5 for "0" and 6 otherwise.
                if (ckbgd.DecType == "1" || ckbgd.DecType == "5")
                {
                    frmCkbgdEdit frm = new frmCkbgdEdit();
                    frm.MainBillType = ckbgd.DecType == "1" ? 7 : 8;
                    frm.HWCode = ckbgd.CusDecl_No;
                    frm.BusinessType = BgdOperate.BgdBusiType.查看;
                    frm.FormClosing += frmCkbgdEdit_FormClosing;
                    frm.Show();
                }
                else
                {
                    frmRkbgdEdit frm = new frmRkbgdEdit();
                    frm.MainBillType = ckbgd.DecType == "0" ? 5 : 6;
                    frm.HWCode = ckbgd.CusDecl_No;
                    frm.BusinessType = BgdOperate.BgdBusiType.查看;
                    frm.FormClosing += frmRkbgdEdit_FormClosing;
                    frm.Show();
                }
                // BeginInvoke queues the refresh until the current click handling has finished.
                gcBgd.BeginInvoke(new Action(() => { gvBgd.RefreshData(); }));
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //查询报关单
            initBgd();
        }

        private void bbiHuilv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //导入汇率
            var bgdList = gvBgd.DataSource as List<T_ckbgd_info>;
            // If the data source is not a List<T_ckbgd_info>, nothing is requested and no message
            // is shown.
            if (bgdList == null) return;

            foreach (var item in bgdList)
            {
                // One rate request is made per row, in list order, using the row's customer, trade
                // mode, creation time and currency.
                InvoiceRate.GetInvoiceRate(item.CustomerCode, item.TradeModeCode, 0, item.CreateTime, item.Currency);
            }

            MessageDialog.ShowPromptMessage("导入汇率完成");
        }

        private void calculateFobAmt(T_ckbgd_info ckbgd)
        {
            // Qty1 × HLPrice is rounded to 2 and to 4 places. For example, 3 × 1.23456 = 3.70368
            // gives 3.70 and 3.7037.
            var volume = Math.Round(ckbgd.Qty1 * ckbgd.HLPrice, 2);
            var volume1 = Math.Round(ckbgd.Qty1 * ckbgd.HLPrice, 4);
            Hlcode hlcode = InvoiceRate.GetHlcodeList(ckbgd, ckbgd.CustomerCode);
            // Only entries whose CusNo parses as an integer equal to CusDecl_No are kept, and
            // non-numeric CusNo entries are skipped.
            var currentlist = hlcode.List.Where(c => int.TryParse(c.CusNo, out int cuscode) && cuscode == ckbgd.CusDecl_No).ToList();
            // The matched entries' Qty1 × HlPrice are summed and rounded to 4 places, and the
            // ZG_HlPrice sum is rounded to 2.
            var volume2 = Math.Round(ConvertHelper.ObjectToDecimal(currentlist.Sum(c => (c.Qty1) * c.HlPrice)), 4);
            var zgvolume = Math.Round(ConvertHelper.ObjectToDecimal(currentlist.Sum(c => (c.Qty1) * c.ZG_HlPrice)), 2);
        }
    }
}
