/*
 * Presents one t_evritro_EmsInvtExtJK record as a form of labelled text boxes arranged by a
 * DevExpress layout control. The constructor takes the record and calls InitializeComponent. It
 * then calls three inherited helpers in a fixed order: two that receive the form's control
 * collection, then one that receives the record. This class declares no field for the record, so
 * everything after construction goes through the inherited members and the controls.
 */
using System.ComponentModel;
using MainProduct.Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using MainProduct.FormCommon;
using System.Windows.Forms;

namespace MainProduct.Evritro
{
    /// <summary>
    /// Derives from frmWinBase, which supplies the BindingForm, BindingShortcutKey and
    /// BindingFormData helpers used by the constructor.
    /// </summary>
    public class frmEmsInvtExtJK_Detail : frmWinBase
    {
        /// <summary>
        /// Container for non-visual designer components; it can stay null, which is why Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Fields come in pairs of a layout item and a text box sharing one suffix, such as
        /// gdsSeqno; keep each pair together when adding or removing a displayed value.
        /// </summary>
        private LayoutControlItem layoutControlItem_gdsSeqno;
        private TextEdit textEdit_gdsSeqno;
        private LayoutControlItem layoutControlItem_putrecSeqno;
        private TextEdit textEdit_putrecSeqno;
        private LayoutControlItem layoutControlItem_gdsMtno;
        private TextEdit textEdit_gdsMtno;
        private LayoutControlItem layoutControlItem_gdecd;
        private TextEdit textEdit_gdecd;
        private LayoutControlItem layoutControlItem_gdsNm;
        private TextEdit textEdit_gdsNm;
        private LayoutControlItem layoutControlItem_gdsSpcfModelDesc;
        private TextEdit textEdit_gdsSpcfModelDesc;
        private LayoutControlItem layoutControlItem_dclUprcAmt;
        private TextEdit textEdit_dclUprcAmt;
        private LayoutControlItem layoutControlItem_dclTotalAmt;
        private TextEdit textEdit_dclTotalAmt;
        private LayoutControlItem layoutControlItem_lawfQty;
        private TextEdit textEdit_lawfQty;
        private LayoutControlItem layoutControlItem_dclQty;
        private TextEdit textEdit_dclQty;
        private LayoutControlItem layoutControlItem_entryGdsSeqno;
        private TextEdit textEdit_entryGdsSeqno;
        private LayoutControlItem layoutControlItem_dclCurrcdName;
        private TextEdit textEdit_dclCurrcdName;
        private LayoutControlItem layoutControlItem_dclUnitcdName;
        private TextEdit textEdit_dclUnitcdName;
        private LayoutControlItem layoutControlItem_lawfUnitcdName;
        private TextEdit textEdit_lawfUnitcdName;
        private LayoutControlItem layoutControlItem_natcdName;
        private TextEdit textEdit_natcdName;
        private LayoutControlItem layoutControlItem_lvyrlfModecdName;
        private TextEdit textEdit_lvyrlfModecdName;
        private LayoutControlItem layoutControlItem_applyTbSeqno;
        private TextEdit textEdit_applyTbSeqno;
        private LayoutControlItem layoutControlItem_secdLawfUnitcdName;
        private TextEdit textEdit_secdLawfUnitcdName;
        private LayoutControlItem layoutControlItem_secdLawfQty;
        private TextEdit textEdit_secdLawfQty;
        private LayoutControlItem layoutControlItem_wtSfVal;
        private TextEdit textEdit_wtSfVal;
        private LayoutControlItem layoutControlItem_fstSfVal;
        private TextEdit textEdit_fstSfVal;
        private LayoutControlItem layoutControlItem_secdSfVal;
        private TextEdit textEdit_secdSfVal;
        private LayoutControlItem layoutControlItem_grossWt;
        private TextEdit textEdit_grossWt;
        private LayoutControlItem layoutControlItem_netWt;
        private TextEdit textEdit_netWt;
        private LayoutControlItem layoutControlItem_ucnsVerno;
        private TextEdit textEdit_ucnsVerno;
        private LayoutControlItem layoutControlItem_clyMarkcdName;
        private TextEdit textEdit_clyMarkcdName;
        private LayoutControlItem layoutControlItem_param3;
        private TextEdit textEdit_param3;

        /// <summary>
        /// obj is handed straight to BindingFormData and not kept by this class.
        /// </summary>
        public frmEmsInvtExtJK_Detail(t_evritro_EmsInvtExtJK obj)
        {
            InitializeComponent();

            // Both helpers receive this.Controls, so they must run after InitializeComponent,
            // where a Windows Forms form adds its controls; called earlier, they would see an
            // empty collection.
            this.BindingForm(this.Controls);
            this.BindingShortcutKey(this.Controls);

            // Runs last, so the record arrives only after the form-level bindings and shortcut
            // keys are set up.
            this.BindingFormData(obj);
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose; on the finalizer path,
            // where disposing is false, only the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whether or not components existed, so the base form releases its own
            // resources too.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer layout method; the constructor calls it before any binding step.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
