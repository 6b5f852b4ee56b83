/*
 * Shows one consumption-norm row of a customs ledger in a Windows Forms dialog built on the shared
 * frmWinBase form. One DevExpress layout control arranges every field. Each field is a layout item
 * wrapping a text editor. The constructor builds the controls through InitializeComponent, and
 * Dispose releases the designer container before handing off to the base form.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraLayout;
using MainProduct.Evritro;
using MainProduct.Model;
using MainProduct.Business;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using ValbeRex.Common;

namespace MainProduct.Evritro
{
    /// <summary>
    /// 账册表体明细
    /// </summary>
    public partial class frmEmsCm_Detail  : MainProduct.FormCommon.frmWinBase
    {
 #region 控制数
        /// <summary>
        /// InitializeComponent must run before any control field is used, because none of the
        /// fields below has an initializer and each stays null until then.
        /// </summary>
        public frmEmsCm_Detail(MainProduct.Model.t_evritro_ZcEmsCm obj)
        {
            InitializeComponent();
            this.BindingFormData(obj);
        }

        /// <summary>
        /// Standard Windows Forms dispose pattern: the components are released only when disposing
        /// is true, because on a finalizer call (disposing false) other managed objects may already
        /// have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can still be null here, so this check keeps Dispose from throwing a
            // NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whatever the flag is, so the base form always releases its own resources and
            // window handle.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Container for components that need disposing along with the form; it starts null, which
        /// is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosts every editor below. Each LayoutControlItem places one TextEdit and shows its
        /// caption, so adding a field takes both a new item and a new editor registered in the
        /// layout group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_gseqno;
        private DevExpress.XtraEditors.TextEdit textEdit_gseqno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_endprdseqno;
        private DevExpress.XtraEditors.TextEdit textEdit_endprdseqno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_endprdgdsmtno;
        private DevExpress.XtraEditors.TextEdit textEdit_endprdgdsmtno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_endprdgdecd;
        private DevExpress.XtraEditors.TextEdit textEdit_endprdgdecd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_endprdgdsnm;
        private DevExpress.XtraEditors.TextEdit textEdit_endprdgdsnm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_mtpckseqno;
        private DevExpress.XtraEditors.TextEdit textEdit_mtpckseqno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_mtpckgdsmtno;
        private DevExpress.XtraEditors.TextEdit textEdit_mtpckgdsmtno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_mtpckgdecd;
        private DevExpress.XtraEditors.TextEdit textEdit_mtpckgdecd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_mtpckgdsnm;
        private DevExpress.XtraEditors.TextEdit textEdit_mtpckgdsnm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ucnsverno;
        private DevExpress.XtraEditors.TextEdit textEdit_ucnsverno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ucnsqty;
        private DevExpress.XtraEditors.TextEdit textEdit_ucnsqty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_netuseupqty;
        private DevExpress.XtraEditors.TextEdit textEdit_netuseupqty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_intgblossrate;
        private DevExpress.XtraEditors.TextEdit textEdit_intgblossrate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_tgbllossrate;
        private DevExpress.XtraEditors.TextEdit textEdit_tgbllossrate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_bondmtpckprpr;
        private DevExpress.XtraEditors.TextEdit textEdit_bondmtpckprpr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_validdate;
        private DevExpress.XtraEditors.TextEdit textEdit_validdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ucnsdclstucdName;
        private DevExpress.XtraEditors.TextEdit textEdit_ucnsdclstucdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_modfmarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_modfmarkcdName;
    }
}
