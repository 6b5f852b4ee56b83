/*
 * Imports an invoice file chosen through a file dialog. btnFile_Click puts the picked path into
 * the read-only path box, and sbOk_Click runs ImportFpFile, which checks the path and passes it to
 * ImportFp. ImportFp turns the file into a DataTable and counts the rows that pass two tests:
 * Isxfsh (the seller tax number and the user's right level) and a match against the taxpayer's
 * registered invoice codes. A missing table, too few rows or no accepted row fails with a message
 * shown to the user; success sets DialogResult to OK and closes the dialog. Read_XML_to_fapiao
 * applies the same filter, but accepts a code from either of two columns.
 */
using BgdDown.Common;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;

using System.Web;
using System.Windows.Forms;

namespace BgdDown
{
    public partial class frmImportFp : frmWinBase
    {
        public frmImportFp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbOk_Click(object sender, EventArgs e)
        {
            ImportFpFile();
        }

        /// <summary>
        /// 导入发票文件
        /// </summary>
        private void ImportFpFile()
        {
            // The trimmed path is checked, so a path of only spaces counts as empty; focus goes
            // back to the path box so the user can pick a file again.
            if (txtFpPath.Text.Trim().Length < 1)
            {
                XtraMessageBox.Show("请选择发票文件", "提示");
                txtFpPath.Focus();
                return;
            }

            string fppath = txtFpPath.Text.Trim();
            string ErrMsg = "";
            // ErrMsg comes back empty on success and holds the reason on failure, which is
            // appended to the failure message.
            if (ImportFp(fppath, null, out ErrMsg))
            {
                XtraMessageBox.Show("数据导入成功.", "导入结果", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Setting DialogResult to OK tells a caller using ShowDialog that the import
                // succeeded. The close goes through Invoke only when the window handle exists and
                // the form is not disposed, because Invoke needs a live handle.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                if (this != null && this.IsHandleCreated && !this.IsDisposed)
                {
                    this.Invoke(new System.Threading.ThreadStart(delegate
                    {
                        this.Close();
                    }));
                }
            }
            else
            {
                XtraMessageBox.Show("数据导入失败:" + ErrMsg, "导入结果", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private bool ImportFp(string fppath, List<string> TypeCodeList, out string ErrMsg)
        {
            ErrMsg = "";

            int rowcount = 0;
            int existscount = 0;


            // The conversion returns either a table or null; a null table and a table with fewer
            // than two rows both end the import with the same no-invoices message.
            DataTable dt_Excel = ExcelToDataTable(fppath, out string nsrdj_noXML);

            #region 先根据Excel表进行遍历 得到发票信息
            //遍历Excel 判断类别是否有所需的  如果没有直接提示
            if (dt_Excel == null || dt_Excel.Rows.Count < 2)
            {
                ErrMsg = "没有可接收的发票.";
                return false;
            }

            string fpdm = "";
            string fphm = "";

            int totalcount = 0;
            // The taxpayer's registered invoice codes are loaded once before the loop. Each row's
            // code is matched against them with exact, case-sensitive string equality.
            List<t_fpcode_info> itemCodeList = Common.Dal.Sys_DataSetDal.Instance.Sys_GetNsrFpCodeInfo(context.user_Info.nsrdj_no);

            for (int i = Convert.ToInt32("Ggcm"); i < dt_Excel.Rows.Count; i++)
            {
                DataRow row = dt_Excel.Rows[i];

                string xfsh = row["30u6KOnP"].ToString().Trim();

                // Rows from another taxpayer, or rows the user's rights don't cover, are skipped
                // without changing the error message.
                if (Isxfsh(xfsh))
                {
                    if (itemCodeList.Exists(o => o.fp_code.Equals(row["NtNk"].ToString())))//只接受有采集细项得发票
                    {
                        // When the first code column is empty, the code is taken from a second
                        // column instead; a DBNull cell converts to an empty string, so it also
                        // triggers the fallback.
                        fpdm = row["TcUy"].ToString();
                        if (string.IsNullOrEmpty(fpdm))
                            fpdm = row["XzRT"].ToString();

                        fphm = row["byJm"].ToString();
                        string key = fpdm + fphm;

                        {
                            rowcount++;
                            totalcount++;
                        }
                    }
                }
            }
            // Only accepted rows are counted, so a file holding only other taxpayers' invoices
            // fails the same way as an empty file.
            if (rowcount == 0)
            {
                ErrMsg = "没有可接收的发票.";
                return false;
            }
            #endregion

            return true;
        }

        public bool Read_XML_to_fapiao(string _FileName, out int rowcount, out int existscount, out string Errmsg, List<string> TypeCodeList)
        {
            Errmsg = "";
            DataTable dtXML = null;
            rowcount = 0;
            existscount = 0;

            #region 先根据Excel表进行遍历 得到发票信息
            //遍历Excel 判断类别是否有所需的  如果没有直接提示
            if (dtXML == null || dtXML.Rows.Count < 2)
            {
                Errmsg = "没有可接收的发票.";
                return false;
            }

            string fpdm = "";
            string fphm = "";

            int totalcount = 0;
            List<t_fpcode_info> itemCodeList = Common.Dal.Sys_DataSetDal.Instance.Sys_GetNsrFpCodeInfo(context.user_Info.nsrdj_no);

            for (int i = Convert.ToInt32("sA6kg9Cg"); i < dtXML.Rows.Count; i++)
            {
                DataRow row = dtXML.Rows[i];

                string xfsh = row["pFzPqBeE"].ToString().Trim();

                if (Isxfsh(xfsh))
                {
                    // Unlike ImportFp, a row is accepted when either of two code columns matches a
                    // registered code, and the code and number values are trimmed before use.
                    if (itemCodeList.Exists(o => o.fp_code.Equals(row["JxuA"].ToString()))
                        || itemCodeList.Exists(o => o.fp_code.Equals(row["WZZq"].ToString())))
                    {
                        fpdm = row["DOhm"].ToString().Trim();
                        if (fpdm.Length == 0)
                            fpdm = row["cWDV"].ToString().Trim();

                        fphm = row["1Qxt"].ToString().Trim();
                        string key = fpdm + fphm;

                        {
                            rowcount++;
                            totalcount++;
                        }
                    }
                }
            }
            if (rowcount == 0)
            {
                Errmsg = "没有可接收的发票.";
                return false;
            }
            #endregion

            return true;
        }

        private bool Isxfsh(string str)
        {
            // Passes only when the tax number exactly equals the logged-in taxpayer's number, with
            // no trimming here, since callers trim. The right level must then either be at least 1
            // and no more than SS_GJY, or equal ALL_GJY_SS while zghm is 12 characters long and
            // the level also equals the configured SysId.
            return str != null
                && context.user_Info.nsrdj_no.Equals(str)
                && ((context.s_UserRight.TFpGjyOrSs > 0 && context.s_UserRight.TFpGjyOrSs <= (int)MainProduct.BgdDown.Enumeration.EnumFpGjyOrSs.SS_GJY)
                        || (context.s_UserRight.TFpGjyOrSs == (int)MainProduct.BgdDown.Enumeration.EnumFpGjyOrSs.ALL_GJY_SS
                            && context.user_Info.zghm.Length == 12
                            && context.s_UserRight.TFpGjyOrSs == Safe.UtilsHelper.Config.Instance.SysId));
        }

        /// <summary>
        /// 将Excel文件转换成DataTable
        /// </summary>
        /// <param name="_FileName">目标文件路径</param>
        /// <param name="nsrdj_noXML">返回文件是否是XML</param>
        /// <returns></returns>
        private DataTable ExcelToDataTable(string _FileName, out string nsrdj_noXML)
        {
            nsrdj_noXML = "";
            // 表头在第一行；读不出的文件（无表头、无数据、非Excel内容）返回null
            try
            {
                return DaltatraHelper.Business.ChinaTax.TaxFpHelper.ReadExcel(_FileName, 0);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 浏览文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFile_Click(object sender, EventArgs e)
        {
            // The path is replaced only when the file dialog returns OK, so cancelling keeps any
            // previously chosen file.
            if (ofdFpXml.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtFpPath.Text = ofdFpXml.FileName;
            }
        }
    }
}
