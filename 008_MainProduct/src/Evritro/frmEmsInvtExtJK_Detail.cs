/*
 * Presents one t_evritro_EmsInvtExtJK record as a form of labelled text boxes arranged by a
 * DevExpress layout control. The constructor takes the record and calls InitializeComponent. It
 * then calls three inherited helpers in a fixed order: two that receive the form's control
 * collection, then one that receives the record. This class declares no field for the record, so
 * everything after construction goes through the inherited members and the controls.
 */
using System.ComponentModel;
using System.Drawing;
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
            this.layoutControl1 = new LayoutControl();
            this.textEdit_gdsSeqno = new TextEdit();
            this.textEdit_param3 = new TextEdit();
            this.textEdit_clyMarkcdName = new TextEdit();
            this.textEdit_ucnsVerno = new TextEdit();
            this.textEdit_netWt = new TextEdit();
            this.textEdit_grossWt = new TextEdit();
            this.textEdit_secdSfVal = new TextEdit();
            this.textEdit_fstSfVal = new TextEdit();
            this.textEdit_wtSfVal = new TextEdit();
            this.textEdit_secdLawfQty = new TextEdit();
            this.textEdit_secdLawfUnitcdName = new TextEdit();
            this.textEdit_applyTbSeqno = new TextEdit();
            this.textEdit_lvyrlfModecdName = new TextEdit();
            this.textEdit_natcdName = new TextEdit();
            this.textEdit_lawfUnitcdName = new TextEdit();
            this.textEdit_dclUnitcdName = new TextEdit();
            this.textEdit_dclCurrcdName = new TextEdit();
            this.textEdit_entryGdsSeqno = new TextEdit();
            this.textEdit_dclQty = new TextEdit();
            this.textEdit_lawfQty = new TextEdit();
            this.textEdit_dclTotalAmt = new TextEdit();
            this.textEdit_dclUprcAmt = new TextEdit();
            this.textEdit_gdsSpcfModelDesc = new TextEdit();
            this.textEdit_gdsNm = new TextEdit();
            this.textEdit_gdecd = new TextEdit();
            this.textEdit_gdsMtno = new TextEdit();
            this.textEdit_putrecSeqno = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem_gdsSeqno = new LayoutControlItem();
            this.layoutControlItem_putrecSeqno = new LayoutControlItem();
            this.layoutControlItem_gdsMtno = new LayoutControlItem();
            this.layoutControlItem_gdecd = new LayoutControlItem();
            this.layoutControlItem_gdsNm = new LayoutControlItem();
            this.layoutControlItem_gdsSpcfModelDesc = new LayoutControlItem();
            this.layoutControlItem_dclUprcAmt = new LayoutControlItem();
            this.layoutControlItem_dclTotalAmt = new LayoutControlItem();
            this.layoutControlItem_lawfQty = new LayoutControlItem();
            this.layoutControlItem_dclQty = new LayoutControlItem();
            this.layoutControlItem_entryGdsSeqno = new LayoutControlItem();
            this.layoutControlItem_dclCurrcdName = new LayoutControlItem();
            this.layoutControlItem_dclUnitcdName = new LayoutControlItem();
            this.layoutControlItem_lawfUnitcdName = new LayoutControlItem();
            this.layoutControlItem_natcdName = new LayoutControlItem();
            this.layoutControlItem_lvyrlfModecdName = new LayoutControlItem();
            this.layoutControlItem_applyTbSeqno = new LayoutControlItem();
            this.layoutControlItem_secdLawfUnitcdName = new LayoutControlItem();
            this.layoutControlItem_secdLawfQty = new LayoutControlItem();
            this.layoutControlItem_wtSfVal = new LayoutControlItem();
            this.layoutControlItem_fstSfVal = new LayoutControlItem();
            this.layoutControlItem_secdSfVal = new LayoutControlItem();
            this.layoutControlItem_grossWt = new LayoutControlItem();
            this.layoutControlItem_netWt = new LayoutControlItem();
            this.layoutControlItem_ucnsVerno = new LayoutControlItem();
            this.layoutControlItem_clyMarkcdName = new LayoutControlItem();
            this.layoutControlItem_param3 = new LayoutControlItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.textEdit_gdsSeqno.Properties.BeginInit();
            this.textEdit_param3.Properties.BeginInit();
            this.textEdit_clyMarkcdName.Properties.BeginInit();
            this.textEdit_ucnsVerno.Properties.BeginInit();
            this.textEdit_netWt.Properties.BeginInit();
            this.textEdit_grossWt.Properties.BeginInit();
            this.textEdit_secdSfVal.Properties.BeginInit();
            this.textEdit_fstSfVal.Properties.BeginInit();
            this.textEdit_wtSfVal.Properties.BeginInit();
            this.textEdit_secdLawfQty.Properties.BeginInit();
            this.textEdit_secdLawfUnitcdName.Properties.BeginInit();
            this.textEdit_applyTbSeqno.Properties.BeginInit();
            this.textEdit_lvyrlfModecdName.Properties.BeginInit();
            this.textEdit_natcdName.Properties.BeginInit();
            this.textEdit_lawfUnitcdName.Properties.BeginInit();
            this.textEdit_dclUnitcdName.Properties.BeginInit();
            this.textEdit_dclCurrcdName.Properties.BeginInit();
            this.textEdit_entryGdsSeqno.Properties.BeginInit();
            this.textEdit_dclQty.Properties.BeginInit();
            this.textEdit_lawfQty.Properties.BeginInit();
            this.textEdit_dclTotalAmt.Properties.BeginInit();
            this.textEdit_dclUprcAmt.Properties.BeginInit();
            this.textEdit_gdsSpcfModelDesc.Properties.BeginInit();
            this.textEdit_gdsNm.Properties.BeginInit();
            this.textEdit_gdecd.Properties.BeginInit();
            this.textEdit_gdsMtno.Properties.BeginInit();
            this.textEdit_putrecSeqno.Properties.BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_gdsSeqno).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_putrecSeqno).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_gdsMtno).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_gdecd).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_gdsNm).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_gdsSpcfModelDesc).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_dclUprcAmt).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_dclTotalAmt).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_lawfQty).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_dclQty).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_entryGdsSeqno).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_dclCurrcdName).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_dclUnitcdName).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_lawfUnitcdName).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_natcdName).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_lvyrlfModecdName).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_applyTbSeqno).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_secdLawfUnitcdName).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_secdLawfQty).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_wtSfVal).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_fstSfVal).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_secdSfVal).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_grossWt).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_netWt).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_ucnsVerno).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_clyMarkcdName).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_param3).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.textEdit_gdsSeqno);
            this.layoutControl1.Controls.Add(this.textEdit_param3);
            this.layoutControl1.Controls.Add(this.textEdit_clyMarkcdName);
            this.layoutControl1.Controls.Add(this.textEdit_ucnsVerno);
            this.layoutControl1.Controls.Add(this.textEdit_netWt);
            this.layoutControl1.Controls.Add(this.textEdit_grossWt);
            this.layoutControl1.Controls.Add(this.textEdit_secdSfVal);
            this.layoutControl1.Controls.Add(this.textEdit_fstSfVal);
            this.layoutControl1.Controls.Add(this.textEdit_wtSfVal);
            this.layoutControl1.Controls.Add(this.textEdit_secdLawfQty);
            this.layoutControl1.Controls.Add(this.textEdit_secdLawfUnitcdName);
            this.layoutControl1.Controls.Add(this.textEdit_applyTbSeqno);
            this.layoutControl1.Controls.Add(this.textEdit_lvyrlfModecdName);
            this.layoutControl1.Controls.Add(this.textEdit_natcdName);
            this.layoutControl1.Controls.Add(this.textEdit_lawfUnitcdName);
            this.layoutControl1.Controls.Add(this.textEdit_dclUnitcdName);
            this.layoutControl1.Controls.Add(this.textEdit_dclCurrcdName);
            this.layoutControl1.Controls.Add(this.textEdit_entryGdsSeqno);
            this.layoutControl1.Controls.Add(this.textEdit_dclQty);
            this.layoutControl1.Controls.Add(this.textEdit_lawfQty);
            this.layoutControl1.Controls.Add(this.textEdit_dclTotalAmt);
            this.layoutControl1.Controls.Add(this.textEdit_dclUprcAmt);
            this.layoutControl1.Controls.Add(this.textEdit_gdsSpcfModelDesc);
            this.layoutControl1.Controls.Add(this.textEdit_gdsNm);
            this.layoutControl1.Controls.Add(this.textEdit_gdecd);
            this.layoutControl1.Controls.Add(this.textEdit_gdsMtno);
            this.layoutControl1.Controls.Add(this.textEdit_putrecSeqno);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x1f8, 0x1ce);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "Form Layout";
            this.textEdit_gdsSeqno.Location = new Point(0x6f, 0x29);
            this.textEdit_gdsSeqno.Name = "textEdit_gdsSeqno";
            this.textEdit_gdsSeqno.Properties.ReadOnly = true;
            this.textEdit_gdsSeqno.Size = new Size(0x143, 0x16);
            this.textEdit_gdsSeqno.StyleController = this.layoutControl1;
            this.textEdit_gdsSeqno.TabIndex = 4;
            this.textEdit_param3.Location = new Point(0x6f, 0x16d);
            this.textEdit_param3.Name = "textEdit_param3";
            this.textEdit_param3.Properties.ReadOnly = true;
            this.textEdit_param3.Size = new Size(0x117, 0x16);
            this.textEdit_param3.StyleController = this.layoutControl1;
            this.textEdit_param3.TabIndex = 0x27;
            this.textEdit_clyMarkcdName.Location = new Point(0x6f, 0x151);
            this.textEdit_clyMarkcdName.Name = "textEdit_clyMarkcdName";
            this.textEdit_clyMarkcdName.Properties.ReadOnly = true;
            this.textEdit_clyMarkcdName.Size = new Size(0x117, 0x16);
            this.textEdit_clyMarkcdName.StyleController = this.layoutControl1;
            this.textEdit_clyMarkcdName.TabIndex = 0x26;
            this.textEdit_ucnsVerno.Location = new Point(0x6f, 0x135);
            this.textEdit_ucnsVerno.Name = "textEdit_ucnsVerno";
            this.textEdit_ucnsVerno.Properties.ReadOnly = true;
            this.textEdit_ucnsVerno.Size = new Size(0x117, 0x16);
            this.textEdit_ucnsVerno.StyleController = this.layoutControl1;
            this.textEdit_ucnsVerno.TabIndex = 0x25;
            this.textEdit_netWt.Location = new Point(0x6f, 0x119);
            this.textEdit_netWt.Name = "textEdit_netWt";
            this.textEdit_netWt.Properties.ReadOnly = true;
            this.textEdit_netWt.Size = new Size(0x117, 0x16);
            this.textEdit_netWt.StyleController = this.layoutControl1;
            this.textEdit_netWt.TabIndex = 0x24;
            this.textEdit_grossWt.Location = new Point(0x6f, 0xfd);
            this.textEdit_grossWt.Name = "textEdit_grossWt";
            this.textEdit_grossWt.Properties.ReadOnly = true;
            this.textEdit_grossWt.Size = new Size(0x117, 0x16);
            this.textEdit_grossWt.StyleController = this.layoutControl1;
            this.textEdit_grossWt.TabIndex = 0x23;
            this.textEdit_secdSfVal.Location = new Point(0x6f, 0xe1);
            this.textEdit_secdSfVal.Name = "textEdit_secdSfVal";
            this.textEdit_secdSfVal.Properties.ReadOnly = true;
            this.textEdit_secdSfVal.Size = new Size(0x117, 0x16);
            this.textEdit_secdSfVal.StyleController = this.layoutControl1;
            this.textEdit_secdSfVal.TabIndex = 0x22;
            this.textEdit_fstSfVal.Location = new Point(0x6f, 0xc5);
            this.textEdit_fstSfVal.Name = "textEdit_fstSfVal";
            this.textEdit_fstSfVal.Properties.ReadOnly = true;
            this.textEdit_fstSfVal.Size = new Size(0x117, 0x16);
            this.textEdit_fstSfVal.StyleController = this.layoutControl1;
            this.textEdit_fstSfVal.TabIndex = 0x21;
            this.textEdit_wtSfVal.Location = new Point(0x6f, 0xa9);
            this.textEdit_wtSfVal.Name = "textEdit_wtSfVal";
            this.textEdit_wtSfVal.Properties.ReadOnly = true;
            this.textEdit_wtSfVal.Size = new Size(0x117, 0x16);
            this.textEdit_wtSfVal.StyleController = this.layoutControl1;
            this.textEdit_wtSfVal.TabIndex = 0x20;
            this.textEdit_secdLawfQty.Location = new Point(0xe9, 0x8d);
            this.textEdit_secdLawfQty.Name = "textEdit_secdLawfQty";
            this.textEdit_secdLawfQty.Properties.ReadOnly = true;
            this.textEdit_secdLawfQty.Size = new Size(0x9d, 0x16);
            this.textEdit_secdLawfQty.StyleController = this.layoutControl1;
            this.textEdit_secdLawfQty.TabIndex = 0x1f;
            this.textEdit_secdLawfUnitcdName.Location = new Point(0x70, 0x8d);
            this.textEdit_secdLawfUnitcdName.Name = "textEdit_secdLawfUnitcdName";
            this.textEdit_secdLawfUnitcdName.Properties.ReadOnly = true;
            this.textEdit_secdLawfUnitcdName.Size = new Size(0x75, 0x16);
            this.textEdit_secdLawfUnitcdName.StyleController = this.layoutControl1;
            this.textEdit_secdLawfUnitcdName.TabIndex = 0x1e;
            this.textEdit_applyTbSeqno.Location = new Point(0x6f, 0x3d);
            this.textEdit_applyTbSeqno.Name = "textEdit_applyTbSeqno";
            this.textEdit_applyTbSeqno.Properties.ReadOnly = true;
            this.textEdit_applyTbSeqno.Size = new Size(0x117, 0x16);
            this.textEdit_applyTbSeqno.StyleController = this.layoutControl1;
            this.textEdit_applyTbSeqno.TabIndex = 0x1d;
            this.textEdit_lvyrlfModecdName.Location = new Point(0x6f, 0x6f);
            this.textEdit_lvyrlfModecdName.Name = "textEdit_lvyrlfModecdName";
            this.textEdit_lvyrlfModecdName.Properties.ReadOnly = true;
            this.textEdit_lvyrlfModecdName.Size = new Size(0xa7, 0x16);
            this.textEdit_lvyrlfModecdName.StyleController = this.layoutControl1;
            this.textEdit_lvyrlfModecdName.TabIndex = 0x1c;
            this.textEdit_natcdName.Location = new Point(0x11b, 0x6f);
            this.textEdit_natcdName.Name = "textEdit_natcdName";
            this.textEdit_natcdName.Properties.ReadOnly = true;
            this.textEdit_natcdName.Size = new Size(0x6b, 0x16);
            this.textEdit_natcdName.StyleController = this.layoutControl1;
            this.textEdit_natcdName.TabIndex = 0x1b;
            this.textEdit_lawfUnitcdName.Location = new Point(0xe9, 0x5b);
            this.textEdit_lawfUnitcdName.Name = "textEdit_lawfUnitcdName";
            this.textEdit_lawfUnitcdName.Properties.ReadOnly = true;
            this.textEdit_lawfUnitcdName.Size = new Size(0x79, 0x16);
            this.textEdit_lawfUnitcdName.StyleController = this.layoutControl1;
            this.textEdit_lawfUnitcdName.TabIndex = 0x1a;
            this.textEdit_dclUnitcdName.Location = new Point(0xe9, 0x17);
            this.textEdit_dclUnitcdName.Name = "textEdit_dclUnitcdName";
            this.textEdit_dclUnitcdName.Properties.ReadOnly = true;
            this.textEdit_dclUnitcdName.Size = new Size(0x79, 0x16);
            this.textEdit_dclUnitcdName.StyleController = this.layoutControl1;
            this.textEdit_dclUnitcdName.TabIndex = 0x19;
            this.textEdit_dclCurrcdName.Location = new Point(0x6f, 5);
            this.textEdit_dclCurrcdName.Name = "textEdit_dclCurrcdName";
            this.textEdit_dclCurrcdName.Properties.ReadOnly = true;
            this.textEdit_dclCurrcdName.Size = new Size(0x117, 0x16);
            this.textEdit_dclCurrcdName.StyleController = this.layoutControl1;
            this.textEdit_dclCurrcdName.TabIndex = 0x18;
            this.textEdit_entryGdsSeqno.Location = new Point(0x162, 0x29);
            this.textEdit_entryGdsSeqno.Name = "textEdit_entryGdsSeqno";
            this.textEdit_entryGdsSeqno.Properties.ReadOnly = true;
            this.textEdit_entryGdsSeqno.Size = new Size(0x2a, 0x16);
            this.textEdit_entryGdsSeqno.StyleController = this.layoutControl1;
            this.textEdit_entryGdsSeqno.TabIndex = 0x17;
            this.textEdit_dclQty.Location = new Point(0x4e, 0x5b);
            this.textEdit_dclQty.Name = "textEdit_dclQty";
            this.textEdit_dclQty.Properties.ReadOnly = true;
            this.textEdit_dclQty.Size = new Size(0x97, 0x16);
            this.textEdit_dclQty.StyleController = this.layoutControl1;
            this.textEdit_dclQty.TabIndex = 0x16;
            this.textEdit_lawfQty.Location = new Point(0x134, 0x5b);
            this.textEdit_lawfQty.Name = "textEdit_lawfQty";
            this.textEdit_lawfQty.Properties.ReadOnly = true;
            this.textEdit_lawfQty.Size = new Size(0x52, 0x16);
            this.textEdit_lawfQty.StyleController = this.layoutControl1;
            this.textEdit_lawfQty.TabIndex = 0x15;
            this.textEdit_dclTotalAmt.Location = new Point(0x6f, 0x81);
            this.textEdit_dclTotalAmt.Name = "textEdit_dclTotalAmt";
            this.textEdit_dclTotalAmt.Properties.ReadOnly = true;
            this.textEdit_dclTotalAmt.Size = new Size(0x117, 0x16);
            this.textEdit_dclTotalAmt.StyleController = this.layoutControl1;
            this.textEdit_dclTotalAmt.TabIndex = 20;
            this.textEdit_dclUprcAmt.Location = new Point(0x6f, 0x17);
            this.textEdit_dclUprcAmt.Name = "textEdit_dclUprcAmt";
            this.textEdit_dclUprcAmt.Properties.ReadOnly = true;
            this.textEdit_dclUprcAmt.Size = new Size(0x74, 0x16);
            this.textEdit_dclUprcAmt.StyleController = this.layoutControl1;
            this.textEdit_dclUprcAmt.TabIndex = 0x13;
            this.textEdit_gdsSpcfModelDesc.Location = new Point(0x6f, 0x95);
            this.textEdit_gdsSpcfModelDesc.Name = "textEdit_gdsSpcfModelDesc";
            this.textEdit_gdsSpcfModelDesc.Properties.ReadOnly = true;
            this.textEdit_gdsSpcfModelDesc.Size = new Size(0x117, 0x16);
            this.textEdit_gdsSpcfModelDesc.StyleController = this.layoutControl1;
            this.textEdit_gdsSpcfModelDesc.TabIndex = 0x11;
            this.textEdit_gdsNm.Location = new Point(0x6f, 0x115);
            this.textEdit_gdsNm.Name = "textEdit_gdsNm";
            this.textEdit_gdsNm.Properties.ReadOnly = true;
            this.textEdit_gdsNm.Size = new Size(0x117, 0x16);
            this.textEdit_gdsNm.StyleController = this.layoutControl1;
            this.textEdit_gdsNm.TabIndex = 0x10;
            this.textEdit_gdecd.Location = new Point(0x6f, 0xfb);
            this.textEdit_gdecd.Name = "textEdit_gdecd";
            this.textEdit_gdecd.Properties.ReadOnly = true;
            this.textEdit_gdecd.Size = new Size(0x117, 0x16);
            this.textEdit_gdecd.StyleController = this.layoutControl1;
            this.textEdit_gdecd.TabIndex = 15;
            this.textEdit_gdsMtno.Location = new Point(0x6f, 0xe1);
            this.textEdit_gdsMtno.Name = "textEdit_gdsMtno";
            this.textEdit_gdsMtno.Properties.ReadOnly = true;
            this.textEdit_gdsMtno.Size = new Size(0x117, 0x16);
            this.textEdit_gdsMtno.StyleController = this.layoutControl1;
            this.textEdit_gdsMtno.TabIndex = 14;
            this.textEdit_putrecSeqno.Location = new Point(0x6f, 15);
            this.textEdit_putrecSeqno.Name = "textEdit_putrecSeqno";
            this.textEdit_putrecSeqno.Properties.ReadOnly = true;
            this.textEdit_putrecSeqno.Size = new Size(0x117, 0x16);
            this.textEdit_putrecSeqno.StyleController = this.layoutControl1;
            this.textEdit_putrecSeqno.TabIndex = 5;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(0x143, 0x1f6);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem_gdsSeqno.Control = this.textEdit_gdsSeqno;
            this.layoutControlItem_gdsSeqno.Name = "layoutControlItem_gdsSeqno";
            this.layoutControlItem_putrecSeqno.Control = this.textEdit_putrecSeqno;
            this.layoutControlItem_putrecSeqno.Name = "layoutControlItem_putrecSeqno";
            this.layoutControlItem_gdsMtno.Control = this.textEdit_gdsMtno;
            this.layoutControlItem_gdsMtno.Name = "layoutControlItem_gdsMtno";
            this.layoutControlItem_gdecd.Control = this.textEdit_gdecd;
            this.layoutControlItem_gdecd.Name = "layoutControlItem_gdecd";
            this.layoutControlItem_gdsNm.Control = this.textEdit_gdsNm;
            this.layoutControlItem_gdsNm.Name = "layoutControlItem_gdsNm";
            this.layoutControlItem_gdsSpcfModelDesc.Control = this.textEdit_gdsSpcfModelDesc;
            this.layoutControlItem_gdsSpcfModelDesc.Name = "layoutControlItem_gdsSpcfModelDesc";
            this.layoutControlItem_dclUprcAmt.Control = this.textEdit_dclUprcAmt;
            this.layoutControlItem_dclUprcAmt.Name = "layoutControlItem_dclUprcAmt";
            this.layoutControlItem_dclTotalAmt.Control = this.textEdit_dclTotalAmt;
            this.layoutControlItem_dclTotalAmt.Name = "layoutControlItem_dclTotalAmt";
            this.layoutControlItem_lawfQty.Control = this.textEdit_lawfQty;
            this.layoutControlItem_lawfQty.Name = "layoutControlItem_lawfQty";
            this.layoutControlItem_dclQty.Control = this.textEdit_dclQty;
            this.layoutControlItem_dclQty.Name = "layoutControlItem_dclQty";
            this.layoutControlItem_entryGdsSeqno.Control = this.textEdit_entryGdsSeqno;
            this.layoutControlItem_entryGdsSeqno.Name = "layoutControlItem_entryGdsSeqno";
            this.layoutControlItem_dclCurrcdName.Control = this.textEdit_dclCurrcdName;
            this.layoutControlItem_dclCurrcdName.Name = "layoutControlItem_dclCurrcdName";
            this.layoutControlItem_dclUnitcdName.Control = this.textEdit_dclUnitcdName;
            this.layoutControlItem_dclUnitcdName.Name = "layoutControlItem_dclUnitcdName";
            this.layoutControlItem_lawfUnitcdName.Control = this.textEdit_lawfUnitcdName;
            this.layoutControlItem_lawfUnitcdName.Name = "layoutControlItem_lawfUnitcdName";
            this.layoutControlItem_natcdName.Control = this.textEdit_natcdName;
            this.layoutControlItem_natcdName.Name = "layoutControlItem_natcdName";
            this.layoutControlItem_lvyrlfModecdName.Control = this.textEdit_lvyrlfModecdName;
            this.layoutControlItem_lvyrlfModecdName.Name = "layoutControlItem_lvyrlfModecdName";
            this.layoutControlItem_applyTbSeqno.Control = this.textEdit_applyTbSeqno;
            this.layoutControlItem_applyTbSeqno.Name = "layoutControlItem_applyTbSeqno";
            this.layoutControlItem_secdLawfUnitcdName.Control = this.textEdit_secdLawfUnitcdName;
            this.layoutControlItem_secdLawfUnitcdName.Name = "layoutControlItem_secdLawfUnitcdName";
            this.layoutControlItem_secdLawfQty.Control = this.textEdit_secdLawfQty;
            this.layoutControlItem_secdLawfQty.Name = "layoutControlItem_secdLawfQty";
            this.layoutControlItem_wtSfVal.Control = this.textEdit_wtSfVal;
            this.layoutControlItem_wtSfVal.Name = "layoutControlItem_wtSfVal";
            this.layoutControlItem_fstSfVal.Control = this.textEdit_fstSfVal;
            this.layoutControlItem_fstSfVal.Name = "layoutControlItem_fstSfVal";
            this.layoutControlItem_secdSfVal.Control = this.textEdit_secdSfVal;
            this.layoutControlItem_secdSfVal.Name = "layoutControlItem_secdSfVal";
            this.layoutControlItem_grossWt.Control = this.textEdit_grossWt;
            this.layoutControlItem_grossWt.Name = "layoutControlItem_grossWt";
            this.layoutControlItem_netWt.Control = this.textEdit_netWt;
            this.layoutControlItem_netWt.Name = "layoutControlItem_netWt";
            this.layoutControlItem_ucnsVerno.Control = this.textEdit_ucnsVerno;
            this.layoutControlItem_ucnsVerno.Name = "layoutControlItem_ucnsVerno";
            this.layoutControlItem_clyMarkcdName.Control = this.textEdit_clyMarkcdName;
            this.layoutControlItem_clyMarkcdName.Name = "layoutControlItem_clyMarkcdName";
            this.layoutControlItem_param3.Control = this.textEdit_param3;
            this.layoutControlItem_param3.Name = "layoutControlItem_param3";
            this.layoutControlGroup1.AddItem(this.layoutControlItem_gdsSeqno);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_putrecSeqno);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_gdsMtno);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_gdecd);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_gdsNm);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_gdsSpcfModelDesc);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_dclUprcAmt);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_dclTotalAmt);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_lawfQty);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_dclQty);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_entryGdsSeqno);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_dclCurrcdName);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_dclUnitcdName);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_lawfUnitcdName);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_natcdName);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_lvyrlfModecdName);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_applyTbSeqno);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_secdLawfUnitcdName);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_secdLawfQty);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_wtSfVal);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_fstSfVal);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_secdSfVal);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_grossWt);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_netWt);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_ucnsVerno);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_clyMarkcdName);
            this.layoutControlGroup1.AddItem(this.layoutControlItem_param3);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f8, 0x1ce);
            base.Controls.Add(this.layoutControl1);
            this.Name = "frmEmsInvtExtJK_Detail";
            this.Text = CalsaLia.InfoUtil.GetDictLikeModulName("账册库存同步JK模板数据详细");
            base.Controls.SetChildIndex(this.layoutControl1, 0);
            ((ISupportInitialize)this.layoutControlItem_gdsSeqno).EndInit();
            ((ISupportInitialize)this.layoutControlItem_putrecSeqno).EndInit();
            ((ISupportInitialize)this.layoutControlItem_gdsMtno).EndInit();
            ((ISupportInitialize)this.layoutControlItem_gdecd).EndInit();
            ((ISupportInitialize)this.layoutControlItem_gdsNm).EndInit();
            ((ISupportInitialize)this.layoutControlItem_gdsSpcfModelDesc).EndInit();
            ((ISupportInitialize)this.layoutControlItem_dclUprcAmt).EndInit();
            ((ISupportInitialize)this.layoutControlItem_dclTotalAmt).EndInit();
            ((ISupportInitialize)this.layoutControlItem_lawfQty).EndInit();
            ((ISupportInitialize)this.layoutControlItem_dclQty).EndInit();
            ((ISupportInitialize)this.layoutControlItem_entryGdsSeqno).EndInit();
            ((ISupportInitialize)this.layoutControlItem_dclCurrcdName).EndInit();
            ((ISupportInitialize)this.layoutControlItem_dclUnitcdName).EndInit();
            ((ISupportInitialize)this.layoutControlItem_lawfUnitcdName).EndInit();
            ((ISupportInitialize)this.layoutControlItem_natcdName).EndInit();
            ((ISupportInitialize)this.layoutControlItem_lvyrlfModecdName).EndInit();
            ((ISupportInitialize)this.layoutControlItem_applyTbSeqno).EndInit();
            ((ISupportInitialize)this.layoutControlItem_secdLawfUnitcdName).EndInit();
            ((ISupportInitialize)this.layoutControlItem_secdLawfQty).EndInit();
            ((ISupportInitialize)this.layoutControlItem_wtSfVal).EndInit();
            ((ISupportInitialize)this.layoutControlItem_fstSfVal).EndInit();
            ((ISupportInitialize)this.layoutControlItem_secdSfVal).EndInit();
            ((ISupportInitialize)this.layoutControlItem_grossWt).EndInit();
            ((ISupportInitialize)this.layoutControlItem_netWt).EndInit();
            ((ISupportInitialize)this.layoutControlItem_ucnsVerno).EndInit();
            ((ISupportInitialize)this.layoutControlItem_clyMarkcdName).EndInit();
            ((ISupportInitialize)this.layoutControlItem_param3).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.textEdit_gdsSeqno.Properties.EndInit();
            this.textEdit_param3.Properties.EndInit();
            this.textEdit_clyMarkcdName.Properties.EndInit();
            this.textEdit_ucnsVerno.Properties.EndInit();
            this.textEdit_netWt.Properties.EndInit();
            this.textEdit_grossWt.Properties.EndInit();
            this.textEdit_secdSfVal.Properties.EndInit();
            this.textEdit_fstSfVal.Properties.EndInit();
            this.textEdit_wtSfVal.Properties.EndInit();
            this.textEdit_secdLawfQty.Properties.EndInit();
            this.textEdit_secdLawfUnitcdName.Properties.EndInit();
            this.textEdit_applyTbSeqno.Properties.EndInit();
            this.textEdit_lvyrlfModecdName.Properties.EndInit();
            this.textEdit_natcdName.Properties.EndInit();
            this.textEdit_lawfUnitcdName.Properties.EndInit();
            this.textEdit_dclUnitcdName.Properties.EndInit();
            this.textEdit_dclCurrcdName.Properties.EndInit();
            this.textEdit_entryGdsSeqno.Properties.EndInit();
            this.textEdit_dclQty.Properties.EndInit();
            this.textEdit_lawfQty.Properties.EndInit();
            this.textEdit_dclTotalAmt.Properties.EndInit();
            this.textEdit_dclUprcAmt.Properties.EndInit();
            this.textEdit_gdsSpcfModelDesc.Properties.EndInit();
            this.textEdit_gdsNm.Properties.EndInit();
            this.textEdit_gdecd.Properties.EndInit();
            this.textEdit_gdsMtno.Properties.EndInit();
            this.textEdit_putrecSeqno.Properties.EndInit();
            base.ResumeLayout(false);
        }

        #endregion
    }
}
