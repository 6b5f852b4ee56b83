/*
 * Shows one goods line of an electronic ledger filing as a read-only, single-column form.
 * InitializeComponent builds eighteen TextEdit boxes with typing disabled. Each box is wrapped in
 * a labelled LayoutControlItem, and the items are stacked 24 pixels apart inside one borderless
 * root group that fills the window. The constructor then switches the form to look-only mode and
 * passes the record to initFormData from the base form. Both of those calls need the controls to
 * exist, so InitializeComponent must run first.
 */
using MainProduct.FormCommon;
using MainProduct.Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MainProduct.Evritro
{
    /// <summary>
    /// 机构名义入库单:电子底账H2010A清单备案 详情
    /// </summary>
    public class frmEmsImg_Detail : frmWinBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts every editor. Its root group's items, not the editors' own Location and Size,
        /// decide where each box ends up and how it stretches when the window is resized.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Each layout item pairs a caption with the TextEdit declared after it. The editor goes
        /// into layoutControl1.Controls and the item into the root group, and a field shows only
        /// when both are done.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_gdsseqno;
        private DevExpress.XtraEditors.TextEdit textEdit_gdsseqno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_gdsmtno;
        private DevExpress.XtraEditors.TextEdit textEdit_gdsmtno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_gdecd;
        private DevExpress.XtraEditors.TextEdit textEdit_gdecd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_gdsnm;
        private DevExpress.XtraEditors.TextEdit textEdit_gdsnm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_endprdgdsspcfmodeldesc;
        private DevExpress.XtraEditors.TextEdit textEdit_endprdgdsspcfmodeldesc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_dcluprcamt;
        private DevExpress.XtraEditors.TextEdit textEdit_dcluprcamt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_dclqty;
        private DevExpress.XtraEditors.TextEdit textEdit_dclqty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_vclrpridinitqty;
        private DevExpress.XtraEditors.TextEdit textEdit_vclrpridinitqty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_apprmaxsurpqty;
        private DevExpress.XtraEditors.TextEdit textEdit_apprmaxsurpqty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_dclunitcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_dclunitcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_dclcurrcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_dclcurrcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_lvyrlfmodecdName;
        private DevExpress.XtraEditors.TextEdit textEdit_lvyrlfmodecdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_etpsexemarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_etpsexemarkcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_modfmarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_modfmarkcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_secdlawfunitcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_secdlawfunitcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_lawfunitcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_lawfunitcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_cusmexemarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_cusmexemarkcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_qtycntrmarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_qtycntrmarkcdName;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="obj"></param>
        public frmEmsImg_Detail(t_evritro_ZcEmsImg obj)
        {
            // Creates every control. It has to run before the two calls below, because until then
            // the editor fields are null.
            InitializeComponent();
            // Puts the form into its look-only mode before any record data is loaded.
            setFormAuthEmum(enumOprType.Look);
            // Passes obj straight to the loader, with no null check at this point.
            initFormData(obj);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when this runs from a finalizer, and managed components are then
            // left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always reached, so the base form and its window handle are released on both paths.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWinBase));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_qtycntrmarkcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_cusmexemarkcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_lawfunitcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_secdlawfunitcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_modfmarkcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_etpsexemarkcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_lvyrlfmodecdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dclcurrcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dclunitcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_apprmaxsurpqty = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_vclrpridinitqty = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dclqty = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dcluprcamt = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_endprdgdsspcfmodeldesc = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_gdsnm = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_gdecd = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_gdsmtno = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_gdsseqno = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_gdsseqno = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_gdsmtno = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_gdecd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_gdsnm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_endprdgdsspcfmodeldesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_dcluprcamt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_dclqty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_vclrpridinitqty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_apprmaxsurpqty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_dclunitcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_dclcurrcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_lvyrlfmodecdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_etpsexemarkcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_modfmarkcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_secdlawfunitcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_lawfunitcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_cusmexemarkcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_qtycntrmarkcdName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_qtycntrmarkcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_cusmexemarkcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_lawfunitcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_secdlawfunitcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_modfmarkcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_etpsexemarkcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_lvyrlfmodecdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclcurrcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclunitcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_apprmaxsurpqty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_vclrpridinitqty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclqty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dcluprcamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_endprdgdsspcfmodeldesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsnm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdecd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsmtno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsseqno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsseqno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsmtno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdecd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsnm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_endprdgdsspcfmodeldesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dcluprcamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclqty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_vclrpridinitqty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_apprmaxsurpqty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclunitcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclcurrcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lvyrlfmodecdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_etpsexemarkcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_modfmarkcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_secdlawfunitcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lawfunitcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_cusmexemarkcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_qtycntrmarkcdName)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit_qtycntrmarkcdName);
            this.layoutControl1.Controls.Add(this.textEdit_cusmexemarkcdName);
            this.layoutControl1.Controls.Add(this.textEdit_lawfunitcdName);
            this.layoutControl1.Controls.Add(this.textEdit_secdlawfunitcdName);
            this.layoutControl1.Controls.Add(this.textEdit_modfmarkcdName);
            this.layoutControl1.Controls.Add(this.textEdit_etpsexemarkcdName);
            this.layoutControl1.Controls.Add(this.textEdit_lvyrlfmodecdName);
            this.layoutControl1.Controls.Add(this.textEdit_dclcurrcdName);
            this.layoutControl1.Controls.Add(this.textEdit_dclunitcdName);
            this.layoutControl1.Controls.Add(this.textEdit_apprmaxsurpqty);
            this.layoutControl1.Controls.Add(this.textEdit_vclrpridinitqty);
            this.layoutControl1.Controls.Add(this.textEdit_dclqty);
            this.layoutControl1.Controls.Add(this.textEdit_dcluprcamt);
            this.layoutControl1.Controls.Add(this.textEdit_endprdgdsspcfmodeldesc);
            this.layoutControl1.Controls.Add(this.textEdit_gdsnm);
            this.layoutControl1.Controls.Add(this.textEdit_gdecd);
            this.layoutControl1.Controls.Add(this.textEdit_gdsmtno);
            this.layoutControl1.Controls.Add(this.textEdit_gdsseqno);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(644, 593);
            this.layoutControl1.TabIndex = 1;
            // 
            // textEdit_qtycntrmarkcdName
            // 
            this.textEdit_qtycntrmarkcdName.EditValue = "";
            this.textEdit_qtycntrmarkcdName.Location = new System.Drawing.Point(113, 568);
            this.textEdit_qtycntrmarkcdName.Name = "textEdit_qtycntrmarkcdName";
            this.textEdit_qtycntrmarkcdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_qtycntrmarkcdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_qtycntrmarkcdName.StyleController = this.layoutControl1;
            this.textEdit_qtycntrmarkcdName.TabIndex = 34;
            // 
            // textEdit_cusmexemarkcdName
            // 
            this.textEdit_cusmexemarkcdName.EditValue = "";
            this.textEdit_cusmexemarkcdName.Location = new System.Drawing.Point(113, 544);
            this.textEdit_cusmexemarkcdName.Name = "textEdit_cusmexemarkcdName";
            this.textEdit_cusmexemarkcdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_cusmexemarkcdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_cusmexemarkcdName.StyleController = this.layoutControl1;
            this.textEdit_cusmexemarkcdName.TabIndex = 33;
            // 
            // textEdit_lawfunitcdName
            // 
            this.textEdit_lawfunitcdName.EditValue = "";
            this.textEdit_lawfunitcdName.Location = new System.Drawing.Point(113, 520);
            this.textEdit_lawfunitcdName.Name = "textEdit_lawfunitcdName";
            this.textEdit_lawfunitcdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_lawfunitcdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_lawfunitcdName.StyleController = this.layoutControl1;
            this.textEdit_lawfunitcdName.TabIndex = 31;
            // 
            // textEdit_secdlawfunitcdName
            // 
            this.textEdit_secdlawfunitcdName.EditValue = "";
            this.textEdit_secdlawfunitcdName.Location = new System.Drawing.Point(113, 496);
            this.textEdit_secdlawfunitcdName.Name = "textEdit_secdlawfunitcdName";
            this.textEdit_secdlawfunitcdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_secdlawfunitcdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_secdlawfunitcdName.StyleController = this.layoutControl1;
            this.textEdit_secdlawfunitcdName.TabIndex = 29;
            // 
            // textEdit_modfmarkcdName
            // 
            this.textEdit_modfmarkcdName.EditValue = "";
            this.textEdit_modfmarkcdName.Location = new System.Drawing.Point(113, 472);
            this.textEdit_modfmarkcdName.Name = "textEdit_modfmarkcdName";
            this.textEdit_modfmarkcdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_modfmarkcdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_modfmarkcdName.StyleController = this.layoutControl1;
            this.textEdit_modfmarkcdName.TabIndex = 27;
            // 
            // textEdit_etpsexemarkcdName
            // 
            this.textEdit_etpsexemarkcdName.EditValue = "";
            this.textEdit_etpsexemarkcdName.Location = new System.Drawing.Point(113, 448);
            this.textEdit_etpsexemarkcdName.Name = "textEdit_etpsexemarkcdName";
            this.textEdit_etpsexemarkcdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_etpsexemarkcdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_etpsexemarkcdName.StyleController = this.layoutControl1;
            this.textEdit_etpsexemarkcdName.TabIndex = 25;
            // 
            // textEdit_lvyrlfmodecdName
            // 
            this.textEdit_lvyrlfmodecdName.EditValue = "";
            this.textEdit_lvyrlfmodecdName.Location = new System.Drawing.Point(113, 424);
            this.textEdit_lvyrlfmodecdName.Name = "textEdit_lvyrlfmodecdName";
            this.textEdit_lvyrlfmodecdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_lvyrlfmodecdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_lvyrlfmodecdName.StyleController = this.layoutControl1;
            this.textEdit_lvyrlfmodecdName.TabIndex = 23;
            // 
            // textEdit_dclcurrcdName
            // 
            this.textEdit_dclcurrcdName.EditValue = "";
            this.textEdit_dclcurrcdName.Location = new System.Drawing.Point(113, 400);
            this.textEdit_dclcurrcdName.Name = "textEdit_dclcurrcdName";
            this.textEdit_dclcurrcdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_dclcurrcdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_dclcurrcdName.StyleController = this.layoutControl1;
            this.textEdit_dclcurrcdName.TabIndex = 21;
            // 
            // textEdit_dclunitcdName
            // 
            this.textEdit_dclunitcdName.EditValue = "";
            this.textEdit_dclunitcdName.Location = new System.Drawing.Point(113, 376);
            this.textEdit_dclunitcdName.Name = "textEdit_dclunitcdName";
            this.textEdit_dclunitcdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_dclunitcdName.Size = new System.Drawing.Size(519, 20);
            this.textEdit_dclunitcdName.StyleController = this.layoutControl1;
            this.textEdit_dclunitcdName.TabIndex = 19;
            // 
            // textEdit_apprmaxsurpqty
            // 
            this.textEdit_apprmaxsurpqty.EditValue = "";
            this.textEdit_apprmaxsurpqty.Location = new System.Drawing.Point(113, 305);
            this.textEdit_apprmaxsurpqty.Name = "textEdit_apprmaxsurpqty";
            this.textEdit_apprmaxsurpqty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_apprmaxsurpqty.Size = new System.Drawing.Size(519, 20);
            this.textEdit_apprmaxsurpqty.StyleController = this.layoutControl1;
            this.textEdit_apprmaxsurpqty.TabIndex = 18;
            // 
            // textEdit_vclrpridinitqty
            // 
            this.textEdit_vclrpridinitqty.EditValue = "";
            this.textEdit_vclrpridinitqty.Location = new System.Drawing.Point(113, 281);
            this.textEdit_vclrpridinitqty.Name = "textEdit_vclrpridinitqty";
            this.textEdit_vclrpridinitqty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_vclrpridinitqty.Size = new System.Drawing.Size(519, 20);
            this.textEdit_vclrpridinitqty.StyleController = this.layoutControl1;
            this.textEdit_vclrpridinitqty.TabIndex = 17;
            // 
            // textEdit_dclqty
            // 
            this.textEdit_dclqty.EditValue = "";
            this.textEdit_dclqty.Location = new System.Drawing.Point(113, 257);
            this.textEdit_dclqty.Name = "textEdit_dclqty";
            this.textEdit_dclqty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_dclqty.Size = new System.Drawing.Size(519, 20);
            this.textEdit_dclqty.StyleController = this.layoutControl1;
            this.textEdit_dclqty.TabIndex = 16;
            // 
            // textEdit_dcluprcamt
            // 
            this.textEdit_dcluprcamt.EditValue = "";
            this.textEdit_dcluprcamt.Location = new System.Drawing.Point(113, 233);
            this.textEdit_dcluprcamt.Name = "textEdit_dcluprcamt";
            this.textEdit_dcluprcamt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_dcluprcamt.Size = new System.Drawing.Size(519, 20);
            this.textEdit_dcluprcamt.StyleController = this.layoutControl1;
            this.textEdit_dcluprcamt.TabIndex = 15;
            // 
            // textEdit_endprdgdsspcfmodeldesc
            // 
            this.textEdit_endprdgdsspcfmodeldesc.EditValue = "";
            this.textEdit_endprdgdsspcfmodeldesc.Location = new System.Drawing.Point(113, 209);
            this.textEdit_endprdgdsspcfmodeldesc.Name = "textEdit_endprdgdsspcfmodeldesc";
            this.textEdit_endprdgdsspcfmodeldesc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_endprdgdsspcfmodeldesc.Size = new System.Drawing.Size(519, 20);
            this.textEdit_endprdgdsspcfmodeldesc.StyleController = this.layoutControl1;
            this.textEdit_endprdgdsspcfmodeldesc.TabIndex = 14;
            // 
            // textEdit_gdsnm
            // 
            this.textEdit_gdsnm.EditValue = "";
            this.textEdit_gdsnm.Location = new System.Drawing.Point(113, 185);
            this.textEdit_gdsnm.Name = "textEdit_gdsnm";
            this.textEdit_gdsnm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_gdsnm.Size = new System.Drawing.Size(519, 20);
            this.textEdit_gdsnm.StyleController = this.layoutControl1;
            this.textEdit_gdsnm.TabIndex = 13;
            // 
            // textEdit_gdecd
            // 
            this.textEdit_gdecd.EditValue = "";
            this.textEdit_gdecd.Location = new System.Drawing.Point(113, 161);
            this.textEdit_gdecd.Name = "textEdit_gdecd";
            this.textEdit_gdecd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_gdecd.Size = new System.Drawing.Size(519, 20);
            this.textEdit_gdecd.StyleController = this.layoutControl1;
            this.textEdit_gdecd.TabIndex = 12;
            // 
            // textEdit_gdsmtno
            // 
            this.textEdit_gdsmtno.EditValue = "";
            this.textEdit_gdsmtno.Location = new System.Drawing.Point(113, 137);
            this.textEdit_gdsmtno.Name = "textEdit_gdsmtno";
            this.textEdit_gdsmtno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_gdsmtno.Size = new System.Drawing.Size(519, 20);
            this.textEdit_gdsmtno.StyleController = this.layoutControl1;
            this.textEdit_gdsmtno.TabIndex = 11;
            // 
            // textEdit_gdsseqno
            // 
            this.textEdit_gdsseqno.EditValue = "";
            this.textEdit_gdsseqno.Location = new System.Drawing.Point(113, 113);
            this.textEdit_gdsseqno.Name = "textEdit_gdsseqno";
            this.textEdit_gdsseqno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit_gdsseqno.Size = new System.Drawing.Size(519, 20);
            this.textEdit_gdsseqno.StyleController = this.layoutControl1;
            this.textEdit_gdsseqno.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "主容器";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_gdsseqno,
            this.layoutControlItem_gdsmtno,
            this.layoutControlItem_gdecd,
            this.layoutControlItem_gdsnm,
            this.layoutControlItem_endprdgdsspcfmodeldesc,
            this.layoutControlItem_dcluprcamt,
            this.layoutControlItem_dclqty,
            this.layoutControlItem_vclrpridinitqty,
            this.layoutControlItem_apprmaxsurpqty,
            this.layoutControlItem_dclunitcdName,
            this.layoutControlItem_dclcurrcdName,
            this.layoutControlItem_lvyrlfmodecdName,
            this.layoutControlItem_etpsexemarkcdName,
            this.layoutControlItem_modfmarkcdName,
            this.layoutControlItem_secdlawfunitcdName,
            this.layoutControlItem_lawfunitcdName,
            this.layoutControlItem_cusmexemarkcdName,
            this.layoutControlItem_qtycntrmarkcdName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.layoutControlGroup1.Size = new System.Drawing.Size(644, 593);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 24, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_gdsseqno
            // 
            this.layoutControlItem_gdsseqno.Control = this.textEdit_gdsseqno;
            this.layoutControlItem_gdsseqno.CustomizationFormText = "商品序号";
            this.layoutControlItem_gdsseqno.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_gdsseqno.Name = "layoutControlItem_dctypecd";
            this.layoutControlItem_gdsseqno.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_gdsseqno.Text = "商品序号";
            this.layoutControlItem_gdsseqno.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_gdsmtno
            // 
            this.layoutControlItem_gdsmtno.Control = this.textEdit_gdsmtno;
            this.layoutControlItem_gdsmtno.CustomizationFormText = "料件号";
            this.layoutControlItem_gdsmtno.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_gdsmtno.Name = "layoutControlItem_dctypecd";
            this.layoutControlItem_gdsmtno.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_gdsmtno.Text = "料件号";
            this.layoutControlItem_gdsmtno.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_gdecd
            // 
            this.layoutControlItem_gdecd.Control = this.textEdit_gdecd;
            this.layoutControlItem_gdecd.CustomizationFormText = "商品编码";
            this.layoutControlItem_gdecd.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_gdecd.Name = "layoutControlItem_dctypecd";
            this.layoutControlItem_gdecd.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_gdecd.Text = "商品编码";
            this.layoutControlItem_gdecd.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_gdsnm
            // 
            this.layoutControlItem_gdsnm.Control = this.textEdit_gdsnm;
            this.layoutControlItem_gdsnm.CustomizationFormText = "商品名称";
            this.layoutControlItem_gdsnm.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_gdsnm.Name = "layoutControlItem_dctypecd";
            this.layoutControlItem_gdsnm.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_gdsnm.Text = "商品名称";
            this.layoutControlItem_gdsnm.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_endprdgdsspcfmodeldesc
            // 
            this.layoutControlItem_endprdgdsspcfmodeldesc.Control = this.textEdit_endprdgdsspcfmodeldesc;
            this.layoutControlItem_endprdgdsspcfmodeldesc.CustomizationFormText = "商品规格型号";
            this.layoutControlItem_endprdgdsspcfmodeldesc.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem_endprdgdsspcfmodeldesc.Name = "layoutControlItem_dctypecd";
            this.layoutControlItem_endprdgdsspcfmodeldesc.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_endprdgdsspcfmodeldesc.Text = "商品规格型号";
            this.layoutControlItem_endprdgdsspcfmodeldesc.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_dcluprcamt
            // 
            this.layoutControlItem_dcluprcamt.Control = this.textEdit_dcluprcamt;
            this.layoutControlItem_dcluprcamt.CustomizationFormText = "单价";
            this.layoutControlItem_dcluprcamt.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem_dcluprcamt.Name = "layoutControlItem_tradecountry";
            this.layoutControlItem_dcluprcamt.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_dcluprcamt.Text = "单价";
            this.layoutControlItem_dcluprcamt.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_dclqty
            // 
            this.layoutControlItem_dclqty.Control = this.textEdit_dclqty;
            this.layoutControlItem_dclqty.CustomizationFormText = "申报数量";
            this.layoutControlItem_dclqty.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem_dclqty.Name = "layoutControlItem_tradecountry";
            this.layoutControlItem_dclqty.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_dclqty.Text = "申报数量";
            this.layoutControlItem_dclqty.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_vclrpridinitqty
            // 
            this.layoutControlItem_vclrpridinitqty.Control = this.textEdit_vclrpridinitqty;
            this.layoutControlItem_vclrpridinitqty.CustomizationFormText = "区内初始数量";
            this.layoutControlItem_vclrpridinitqty.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem_vclrpridinitqty.Name = "layoutControlItem_tradecountry";
            this.layoutControlItem_vclrpridinitqty.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_vclrpridinitqty.Text = "区内初始数量";
            this.layoutControlItem_vclrpridinitqty.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_apprmaxsurpqty
            // 
            this.layoutControlItem_apprmaxsurpqty.Control = this.textEdit_apprmaxsurpqty;
            this.layoutControlItem_apprmaxsurpqty.CustomizationFormText = "核准最大溢余量";
            this.layoutControlItem_apprmaxsurpqty.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem_apprmaxsurpqty.Name = "layoutControlItem_tradecountry";
            this.layoutControlItem_apprmaxsurpqty.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_apprmaxsurpqty.Text = "核准最大溢余量";
            this.layoutControlItem_apprmaxsurpqty.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_dclunitcdName
            // 
            this.layoutControlItem_dclunitcdName.Control = this.textEdit_dclunitcdName;
            this.layoutControlItem_dclunitcdName.CustomizationFormText = "申报单位";
            this.layoutControlItem_dclunitcdName.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem_dclunitcdName.Name = "layoutControlItem_sup_creditcode";
            this.layoutControlItem_dclunitcdName.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_dclunitcdName.Text = "申报单位";
            this.layoutControlItem_dclunitcdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_dclcurrcdName
            // 
            this.layoutControlItem_dclcurrcdName.Control = this.textEdit_dclcurrcdName;
            this.layoutControlItem_dclcurrcdName.CustomizationFormText = "币制";
            this.layoutControlItem_dclcurrcdName.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem_dclcurrcdName.Name = "layoutControlItem_sup_name";
            this.layoutControlItem_dclcurrcdName.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_dclcurrcdName.Text = "币制";
            this.layoutControlItem_dclcurrcdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_lvyrlfmodecdName
            // 
            this.layoutControlItem_lvyrlfmodecdName.Control = this.textEdit_lvyrlfmodecdName;
            this.layoutControlItem_lvyrlfmodecdName.CustomizationFormText = "征减免税方式";
            this.layoutControlItem_lvyrlfmodecdName.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem_lvyrlfmodecdName.Name = "layoutControlItem_sup_country";
            this.layoutControlItem_lvyrlfmodecdName.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_lvyrlfmodecdName.Text = "征减免税方式";
            this.layoutControlItem_lvyrlfmodecdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_etpsexemarkcdName
            // 
            this.layoutControlItem_etpsexemarkcdName.Control = this.textEdit_etpsexemarkcdName;
            this.layoutControlItem_etpsexemarkcdName.CustomizationFormText = "征免性质";
            this.layoutControlItem_etpsexemarkcdName.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem_etpsexemarkcdName.Name = "layoutControlItem_bsl_country";
            this.layoutControlItem_etpsexemarkcdName.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_etpsexemarkcdName.Text = "征免性质";
            this.layoutControlItem_etpsexemarkcdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_modfmarkcdName
            // 
            this.layoutControlItem_modfmarkcdName.Control = this.textEdit_modfmarkcdName;
            this.layoutControlItem_modfmarkcdName.CustomizationFormText = "变更标志";
            this.layoutControlItem_modfmarkcdName.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem_modfmarkcdName.Name = "layoutControlItem_bsl_address";
            this.layoutControlItem_modfmarkcdName.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_modfmarkcdName.Text = "变更标志";
            this.layoutControlItem_modfmarkcdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_secdlawfunitcdName
            // 
            this.layoutControlItem_secdlawfunitcdName.Control = this.textEdit_secdlawfunitcdName;
            this.layoutControlItem_secdlawfunitcdName.CustomizationFormText = "第二法定单位";
            this.layoutControlItem_secdlawfunitcdName.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem_secdlawfunitcdName.Name = "layoutControlItem_exp_pridmedeclareno";
            this.layoutControlItem_secdlawfunitcdName.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_secdlawfunitcdName.Text = "第二法定单位";
            this.layoutControlItem_secdlawfunitcdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_lawfunitcdName
            // 
            this.layoutControlItem_lawfunitcdName.Control = this.textEdit_lawfunitcdName;
            this.layoutControlItem_lawfunitcdName.CustomizationFormText = "法定计量单位";
            this.layoutControlItem_lawfunitcdName.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem_lawfunitcdName.Name = "layoutControlItem_exp_exp_pridmedeclareno";
            this.layoutControlItem_lawfunitcdName.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_lawfunitcdName.Text = "法定计量单位";
            this.layoutControlItem_lawfunitcdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_cusmexemarkcdName
            // 
            this.layoutControlItem_cusmexemarkcdName.Control = this.textEdit_cusmexemarkcdName;
            this.layoutControlItem_cusmexemarkcdName.CustomizationFormText = "B类监管标志";
            this.layoutControlItem_cusmexemarkcdName.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem_cusmexemarkcdName.Name = "layoutControlItem_exp_partshsno";
            this.layoutControlItem_cusmexemarkcdName.Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem_cusmexemarkcdName.Text = "B类监管标志";
            this.layoutControlItem_cusmexemarkcdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem_qtycntrmarkcdName
            // 
            this.layoutControlItem_qtycntrmarkcdName.Control = this.textEdit_qtycntrmarkcdName;
            this.layoutControlItem_qtycntrmarkcdName.CustomizationFormText = "备注";
            this.layoutControlItem_qtycntrmarkcdName.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem_qtycntrmarkcdName.Name = "layoutControlItem_exp_partscontractitemno";
            this.layoutControlItem_qtycntrmarkcdName.Size = new System.Drawing.Size(624, 25);
            this.layoutControlItem_qtycntrmarkcdName.Text = "备注";
            this.layoutControlItem_qtycntrmarkcdName.TextSize = new System.Drawing.Size(91, 14);
            // 
            // frmEmsImg_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(644, 593);
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(660, 600);
            this.Name = "frmEmsImg_Detail";
            this.Text = "电子账册清单备案表体信息明细";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_qtycntrmarkcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_cusmexemarkcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_lawfunitcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_secdlawfunitcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_modfmarkcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_etpsexemarkcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_lvyrlfmodecdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclcurrcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclunitcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_apprmaxsurpqty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_vclrpridinitqty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclqty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dcluprcamt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_endprdgdsspcfmodeldesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsnm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdecd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsmtno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsseqno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsseqno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsmtno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdecd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsnm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_endprdgdsspcfmodeldesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dcluprcamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclqty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_vclrpridinitqty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_apprmaxsurpqty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclunitcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclcurrcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lvyrlfmodecdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_etpsexemarkcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_modfmarkcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_secdlawfunitcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lawfunitcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_cusmexemarkcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_qtycntrmarkcdName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
