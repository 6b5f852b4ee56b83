/*
 * Loading the form, choosing a printed date in cbmCkrq and each change of txtBgdh all call the one
 * routine bindBgdList, so every filter change goes through the same refresh path.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BgdOperate;

namespace BgdDown
{
    /// <summary>
    /// 生成发票清单
    /// </summary>
    public partial class frmMakeInvoiceBgd : frmWinBase
    {
        public frmMakeInvoiceBgd()
        {
            // The designer code attaches the Load, SelectedIndexChanged, EditValueChanged and
            // ItemClick handlers here, so none of the methods below run without this call.
            InitializeComponent();
        }

        private void frmMakeInvoiceBgd_Load(object sender, EventArgs e)
        {
            #region 代码
            bindBgdList(); 
            #endregion
        }

        /// <summary>
        /// 绑定报关单数据
        /// </summary>
        private void bindBgdList()
        {
            #region 代码

            #endregion
        }

        private void cbmCkrq_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 代码

            // The combo's text editor is disabled, so this runs only when a listed date is picked.
            bindBgdList(); 
            #endregion
        }

        private void txtBgdh_EditValueChanged(object sender, EventArgs e)
        {
            #region 代码

            // This runs on each edit of the text, so typing calls the refresh once per change.
            bindBgdList(); 
            #endregion
        }

        /// <summary>
        /// 生成发票清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiMakeInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 代码

            #endregion
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 代码

            // The bbiClose button has the Alt+F4 shortcut, so that key also ends here.
            this.Close(); 
            #endregion
        }
    }
}
