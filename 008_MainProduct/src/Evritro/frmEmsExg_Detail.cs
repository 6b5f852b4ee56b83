/*
 * Builds a detail form that stacks seventeen captioned text editors in one column inside a layout
 * control docked to the top of the window. InitializeComponent creates every editor and pairs it
 * with a layout item that supplies its caption and position. It wraps all setup in
 * BeginInit/EndInit and SuspendLayout/ResumeLayout, so layout is computed only once, after every
 * property is set. Dispose later releases the component container that the designer code fills.
 */
using MainProduct.Business;
using MainProduct.FormCommon;
using MainProduct.Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MainProduct.Evritro
{
    public partial class frmEmsExg_Detail : frmWinBase
    {
        /// <summary>
        /// Every control field is assigned only in InitializeComponent, so no editor may be touched
        /// before that call returns.
        /// </summary>
        public frmEmsExg_Detail(t_evritro_ZcEmsExg obj)
        {
            InitializeComponent();
            this.BindingFormData(obj);
        }

        /// <summary>
        /// A disposing value of true means an explicit Dispose call, so the designer's container is
        /// released here. base.Dispose runs on both paths so the form's own resources are always
        /// freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_gdsseqno = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_gdsmtno = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_gdecd = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_gdsnm = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_endprdgdsspcfmodeldesc = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dcluprcamt = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dclqty = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dclunitcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_lvyrlfmodecdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dclcurrcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_etpsexemarkcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_modfmarkcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_lawfunitcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_cusmexemarkcdName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ucnstqsnflagName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_csttnflagName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_qtycntrmarkcdName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_gdsseqno = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_gdsmtno = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_gdecd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_gdsnm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_endprdgdsspcfmodeldesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_dcluprcamt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_dclqty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_dclunitcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_lvyrlfmodecdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_dclcurrcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_etpsexemarkcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_modfmarkcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_lawfunitcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_cusmexemarkcdName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ucnstqsnflagName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_csttnflagName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_qtycntrmarkcdName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsseqno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsmtno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdecd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsnm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_endprdgdsspcfmodeldesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dcluprcamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclqty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclunitcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_lvyrlfmodecdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclcurrcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_etpsexemarkcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_modfmarkcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_lawfunitcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_cusmexemarkcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ucnstqsnflagName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_csttnflagName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_qtycntrmarkcdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsseqno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsmtno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdecd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsnm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_endprdgdsspcfmodeldesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dcluprcamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclqty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclunitcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lvyrlfmodecdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclcurrcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_etpsexemarkcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_modfmarkcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lawfunitcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_cusmexemarkcdName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ucnstqsnflagName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_csttnflagName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_qtycntrmarkcdName)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit_gdsseqno);
            this.layoutControl1.Controls.Add(this.textEdit_gdsmtno);
            this.layoutControl1.Controls.Add(this.textEdit_gdecd);
            this.layoutControl1.Controls.Add(this.textEdit_gdsnm);
            this.layoutControl1.Controls.Add(this.textEdit_endprdgdsspcfmodeldesc);
            this.layoutControl1.Controls.Add(this.textEdit_dcluprcamt);
            this.layoutControl1.Controls.Add(this.textEdit_dclqty);
            this.layoutControl1.Controls.Add(this.textEdit_dclunitcdName);
            this.layoutControl1.Controls.Add(this.textEdit_lvyrlfmodecdName);
            this.layoutControl1.Controls.Add(this.textEdit_dclcurrcdName);
            this.layoutControl1.Controls.Add(this.textEdit_etpsexemarkcdName);
            this.layoutControl1.Controls.Add(this.textEdit_modfmarkcdName);
            this.layoutControl1.Controls.Add(this.textEdit_lawfunitcdName);
            this.layoutControl1.Controls.Add(this.textEdit_cusmexemarkcdName);
            this.layoutControl1.Controls.Add(this.textEdit_ucnstqsnflagName);
            this.layoutControl1.Controls.Add(this.textEdit_csttnflagName);
            this.layoutControl1.Controls.Add(this.textEdit_qtycntrmarkcdName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1007, 445, 650, 400);
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = false;
            this.layoutControl1.Padding = new DevExpress.XtraLayout.Utils.Padding(10);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(534, 243);
            this.layoutControl1.StyleController = this.styleController;
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit_gdsseqno
            // 
            this.textEdit_gdsseqno.Location = new System.Drawing.Point(113, 10);
            this.textEdit_gdsseqno.Name = "textEdit_gdsseqno";
            this.textEdit_gdsseqno.Size = new System.Drawing.Size(411, 25);
            this.textEdit_gdsseqno.StyleController = this.layoutControl1;
            this.textEdit_gdsseqno.TabIndex = 4;
            // 
            // textEdit_gdsmtno
            // 
            this.textEdit_gdsmtno.Location = new System.Drawing.Point(113, 39);
            this.textEdit_gdsmtno.Name = "textEdit_gdsmtno";
            this.textEdit_gdsmtno.Size = new System.Drawing.Size(411, 25);
            this.textEdit_gdsmtno.StyleController = this.layoutControl1;
            this.textEdit_gdsmtno.TabIndex = 5;
            // 
            // textEdit_gdecd
            // 
            this.textEdit_gdecd.Location = new System.Drawing.Point(113, 68);
            this.textEdit_gdecd.Name = "textEdit_gdecd";
            this.textEdit_gdecd.Size = new System.Drawing.Size(411, 25);
            this.textEdit_gdecd.StyleController = this.layoutControl1;
            this.textEdit_gdecd.TabIndex = 6;
            // 
            // textEdit_gdsnm
            // 
            this.textEdit_gdsnm.Location = new System.Drawing.Point(113, 97);
            this.textEdit_gdsnm.Name = "textEdit_gdsnm";
            this.textEdit_gdsnm.Size = new System.Drawing.Size(411, 25);
            this.textEdit_gdsnm.StyleController = this.layoutControl1;
            this.textEdit_gdsnm.TabIndex = 7;
            // 
            // textEdit_endprdgdsspcfmodeldesc
            // 
            this.textEdit_endprdgdsspcfmodeldesc.Location = new System.Drawing.Point(113, 126);
            this.textEdit_endprdgdsspcfmodeldesc.Name = "textEdit_endprdgdsspcfmodeldesc";
            this.textEdit_endprdgdsspcfmodeldesc.Size = new System.Drawing.Size(411, 25);
            this.textEdit_endprdgdsspcfmodeldesc.StyleController = this.layoutControl1;
            this.textEdit_endprdgdsspcfmodeldesc.TabIndex = 8;
            // 
            // textEdit_dcluprcamt
            // 
            this.textEdit_dcluprcamt.Location = new System.Drawing.Point(113, 155);
            this.textEdit_dcluprcamt.Name = "textEdit_dcluprcamt";
            this.textEdit_dcluprcamt.Size = new System.Drawing.Size(411, 25);
            this.textEdit_dcluprcamt.StyleController = this.layoutControl1;
            this.textEdit_dcluprcamt.TabIndex = 9;
            // 
            // textEdit_dclqty
            // 
            this.textEdit_dclqty.Location = new System.Drawing.Point(113, 184);
            this.textEdit_dclqty.Name = "textEdit_dclqty";
            this.textEdit_dclqty.Size = new System.Drawing.Size(411, 25);
            this.textEdit_dclqty.StyleController = this.layoutControl1;
            this.textEdit_dclqty.TabIndex = 10;
            // 
            // textEdit_dclunitcdName
            // 
            this.textEdit_dclunitcdName.Location = new System.Drawing.Point(113, 213);
            this.textEdit_dclunitcdName.Name = "textEdit_dclunitcdName";
            this.textEdit_dclunitcdName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_dclunitcdName.StyleController = this.layoutControl1;
            this.textEdit_dclunitcdName.TabIndex = 11;
            // 
            // textEdit_lvyrlfmodecdName
            // 
            this.textEdit_lvyrlfmodecdName.Location = new System.Drawing.Point(113, 242);
            this.textEdit_lvyrlfmodecdName.Name = "textEdit_lvyrlfmodecdName";
            this.textEdit_lvyrlfmodecdName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_lvyrlfmodecdName.StyleController = this.layoutControl1;
            this.textEdit_lvyrlfmodecdName.TabIndex = 12;
            // 
            // textEdit_dclcurrcdName
            // 
            this.textEdit_dclcurrcdName.Location = new System.Drawing.Point(113, 271);
            this.textEdit_dclcurrcdName.Name = "textEdit_dclcurrcdName";
            this.textEdit_dclcurrcdName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_dclcurrcdName.StyleController = this.layoutControl1;
            this.textEdit_dclcurrcdName.TabIndex = 13;
            // 
            // textEdit_etpsexemarkcdName
            // 
            this.textEdit_etpsexemarkcdName.Location = new System.Drawing.Point(113, 300);
            this.textEdit_etpsexemarkcdName.Name = "textEdit_etpsexemarkcdName";
            this.textEdit_etpsexemarkcdName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_etpsexemarkcdName.StyleController = this.layoutControl1;
            this.textEdit_etpsexemarkcdName.TabIndex = 14;
            // 
            // textEdit_modfmarkcdName
            // 
            this.textEdit_modfmarkcdName.Location = new System.Drawing.Point(113, 329);
            this.textEdit_modfmarkcdName.Name = "textEdit_modfmarkcdName";
            this.textEdit_modfmarkcdName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_modfmarkcdName.StyleController = this.layoutControl1;
            this.textEdit_modfmarkcdName.TabIndex = 15;
            // 
            // textEdit_lawfunitcdName
            // 
            this.textEdit_lawfunitcdName.Location = new System.Drawing.Point(113, 358);
            this.textEdit_lawfunitcdName.Name = "textEdit_lawfunitcdName";
            this.textEdit_lawfunitcdName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_lawfunitcdName.StyleController = this.layoutControl1;
            this.textEdit_lawfunitcdName.TabIndex = 16;
            // 
            // textEdit_cusmexemarkcdName
            // 
            this.textEdit_cusmexemarkcdName.Location = new System.Drawing.Point(113, 387);
            this.textEdit_cusmexemarkcdName.Name = "textEdit_cusmexemarkcdName";
            this.textEdit_cusmexemarkcdName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_cusmexemarkcdName.StyleController = this.layoutControl1;
            this.textEdit_cusmexemarkcdName.TabIndex = 17;
            // 
            // textEdit_ucnstqsnflagName
            // 
            this.textEdit_ucnstqsnflagName.Location = new System.Drawing.Point(113, 416);
            this.textEdit_ucnstqsnflagName.Name = "textEdit_ucnstqsnflagName";
            this.textEdit_ucnstqsnflagName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_ucnstqsnflagName.StyleController = this.layoutControl1;
            this.textEdit_ucnstqsnflagName.TabIndex = 18;
            // 
            // textEdit_csttnflagName
            // 
            this.textEdit_csttnflagName.Location = new System.Drawing.Point(113, 445);
            this.textEdit_csttnflagName.Name = "textEdit_csttnflagName";
            this.textEdit_csttnflagName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_csttnflagName.StyleController = this.layoutControl1;
            this.textEdit_csttnflagName.TabIndex = 19;
            // 
            // textEdit_qtycntrmarkcdName
            // 
            this.textEdit_qtycntrmarkcdName.Location = new System.Drawing.Point(113, 474);
            this.textEdit_qtycntrmarkcdName.Name = "textEdit_qtycntrmarkcdName";
            this.textEdit_qtycntrmarkcdName.Size = new System.Drawing.Size(411, 25);
            this.textEdit_qtycntrmarkcdName.StyleController = this.layoutControl1;
            this.textEdit_qtycntrmarkcdName.TabIndex = 20;
            // 
            // layoutControlGroup1
            // 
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
            this.layoutControlItem_dclunitcdName,
            this.layoutControlItem_lvyrlfmodecdName,
            this.layoutControlItem_dclcurrcdName,
            this.layoutControlItem_etpsexemarkcdName,
            this.layoutControlItem_modfmarkcdName,
            this.layoutControlItem_lawfunitcdName,
            this.layoutControlItem_cusmexemarkcdName,
            this.layoutControlItem_ucnstqsnflagName,
            this.layoutControlItem_csttnflagName,
            this.layoutControlItem_qtycntrmarkcdName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(534, 243);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_gdsseqno
            // 
            this.layoutControlItem_gdsseqno.Control = this.textEdit_gdsseqno;
            this.layoutControlItem_gdsseqno.CustomizationFormText = "商品序号";
            this.layoutControlItem_gdsseqno.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_gdsseqno.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_gdsseqno.Name = "layoutControlItem_gdsseqno";
            this.layoutControlItem_gdsseqno.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_gdsseqno.Text = "商品序号";
            this.layoutControlItem_gdsseqno.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_gdsmtno
            // 
            this.layoutControlItem_gdsmtno.Control = this.textEdit_gdsmtno;
            this.layoutControlItem_gdsmtno.CustomizationFormText = "商品料号";
            this.layoutControlItem_gdsmtno.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem_gdsmtno.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_gdsmtno.Name = "layoutControlItem_gdsmtno";
            this.layoutControlItem_gdsmtno.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_gdsmtno.Text = "商品料号";
            this.layoutControlItem_gdsmtno.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_gdecd
            // 
            this.layoutControlItem_gdecd.Control = this.textEdit_gdecd;
            this.layoutControlItem_gdecd.CustomizationFormText = "商品编码";
            this.layoutControlItem_gdecd.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem_gdecd.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_gdecd.Name = "layoutControlItem_gdecd";
            this.layoutControlItem_gdecd.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_gdecd.Text = "商品编码";
            this.layoutControlItem_gdecd.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_gdsnm
            // 
            this.layoutControlItem_gdsnm.Control = this.textEdit_gdsnm;
            this.layoutControlItem_gdsnm.CustomizationFormText = "商品名称";
            this.layoutControlItem_gdsnm.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem_gdsnm.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_gdsnm.Name = "layoutControlItem_gdsnm";
            this.layoutControlItem_gdsnm.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_gdsnm.Text = "商品名称";
            this.layoutControlItem_gdsnm.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_endprdgdsspcfmodeldesc
            // 
            this.layoutControlItem_endprdgdsspcfmodeldesc.Control = this.textEdit_endprdgdsspcfmodeldesc;
            this.layoutControlItem_endprdgdsspcfmodeldesc.CustomizationFormText = "商品成品规格型号";
            this.layoutControlItem_endprdgdsspcfmodeldesc.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem_endprdgdsspcfmodeldesc.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_endprdgdsspcfmodeldesc.Name = "layoutControlItem_endprdgdsspcfmodeldesc";
            this.layoutControlItem_endprdgdsspcfmodeldesc.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_endprdgdsspcfmodeldesc.Text = "商品成品规格型号";
            this.layoutControlItem_endprdgdsspcfmodeldesc.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_dcluprcamt
            // 
            this.layoutControlItem_dcluprcamt.Control = this.textEdit_dcluprcamt;
            this.layoutControlItem_dcluprcamt.CustomizationFormText = "单价";
            this.layoutControlItem_dcluprcamt.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem_dcluprcamt.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_dcluprcamt.Name = "layoutControlItem_dcluprcamt";
            this.layoutControlItem_dcluprcamt.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_dcluprcamt.Text = "单价";
            this.layoutControlItem_dcluprcamt.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_dclqty
            // 
            this.layoutControlItem_dclqty.Control = this.textEdit_dclqty;
            this.layoutControlItem_dclqty.CustomizationFormText = "数量";
            this.layoutControlItem_dclqty.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem_dclqty.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_dclqty.Name = "layoutControlItem_dclqty";
            this.layoutControlItem_dclqty.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_dclqty.Text = "数量";
            this.layoutControlItem_dclqty.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_dclunitcdName
            // 
            this.layoutControlItem_dclunitcdName.Control = this.textEdit_dclunitcdName;
            this.layoutControlItem_dclunitcdName.CustomizationFormText = "申报单位";
            this.layoutControlItem_dclunitcdName.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem_dclunitcdName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_dclunitcdName.Name = "layoutControlItem_dclunitcdName";
            this.layoutControlItem_dclunitcdName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_dclunitcdName.Text = "申报单位";
            this.layoutControlItem_dclunitcdName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_lvyrlfmodecdName
            // 
            this.layoutControlItem_lvyrlfmodecdName.Control = this.textEdit_lvyrlfmodecdName;
            this.layoutControlItem_lvyrlfmodecdName.CustomizationFormText = "征减免税方式";
            this.layoutControlItem_lvyrlfmodecdName.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem_lvyrlfmodecdName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_lvyrlfmodecdName.Name = "layoutControlItem_lvyrlfmodecdName";
            this.layoutControlItem_lvyrlfmodecdName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_lvyrlfmodecdName.Text = "征减免税方式";
            this.layoutControlItem_lvyrlfmodecdName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_dclcurrcdName
            // 
            this.layoutControlItem_dclcurrcdName.Control = this.textEdit_dclcurrcdName;
            this.layoutControlItem_dclcurrcdName.CustomizationFormText = "币制";
            this.layoutControlItem_dclcurrcdName.Location = new System.Drawing.Point(0, 261);
            this.layoutControlItem_dclcurrcdName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_dclcurrcdName.Name = "layoutControlItem_dclcurrcdName";
            this.layoutControlItem_dclcurrcdName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_dclcurrcdName.Text = "币制";
            this.layoutControlItem_dclcurrcdName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_etpsexemarkcdName
            // 
            this.layoutControlItem_etpsexemarkcdName.Control = this.textEdit_etpsexemarkcdName;
            this.layoutControlItem_etpsexemarkcdName.CustomizationFormText = "企业内销售标志";
            this.layoutControlItem_etpsexemarkcdName.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItem_etpsexemarkcdName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_etpsexemarkcdName.Name = "layoutControlItem_etpsexemarkcdName";
            this.layoutControlItem_etpsexemarkcdName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_etpsexemarkcdName.Text = "企业内销售标志";
            this.layoutControlItem_etpsexemarkcdName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_modfmarkcdName
            // 
            this.layoutControlItem_modfmarkcdName.Control = this.textEdit_modfmarkcdName;
            this.layoutControlItem_modfmarkcdName.CustomizationFormText = "报关单修订标志";
            this.layoutControlItem_modfmarkcdName.Location = new System.Drawing.Point(0, 319);
            this.layoutControlItem_modfmarkcdName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_modfmarkcdName.Name = "layoutControlItem_modfmarkcdName";
            this.layoutControlItem_modfmarkcdName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_modfmarkcdName.Text = "报关单修订标志";
            this.layoutControlItem_modfmarkcdName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_lawfunitcdName
            // 
            this.layoutControlItem_lawfunitcdName.Control = this.textEdit_lawfunitcdName;
            this.layoutControlItem_lawfunitcdName.CustomizationFormText = "法定计量单位";
            this.layoutControlItem_lawfunitcdName.Location = new System.Drawing.Point(0, 348);
            this.layoutControlItem_lawfunitcdName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_lawfunitcdName.Name = "layoutControlItem_lawfunitcdName";
            this.layoutControlItem_lawfunitcdName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_lawfunitcdName.Text = "法定计量单位";
            this.layoutControlItem_lawfunitcdName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_cusmexemarkcdName
            // 
            this.layoutControlItem_cusmexemarkcdName.Control = this.textEdit_cusmexemarkcdName;
            this.layoutControlItem_cusmexemarkcdName.CustomizationFormText = "海关内销售标志";
            this.layoutControlItem_cusmexemarkcdName.Location = new System.Drawing.Point(0, 377);
            this.layoutControlItem_cusmexemarkcdName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_cusmexemarkcdName.Name = "layoutControlItem_cusmexemarkcdName";
            this.layoutControlItem_cusmexemarkcdName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_cusmexemarkcdName.Text = "海关内销售标志";
            this.layoutControlItem_cusmexemarkcdName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_ucnstqsnflagName
            // 
            this.layoutControlItem_ucnstqsnflagName.Control = this.textEdit_ucnstqsnflagName;
            this.layoutControlItem_ucnstqsnflagName.CustomizationFormText = "不进行匹配";
            this.layoutControlItem_ucnstqsnflagName.Location = new System.Drawing.Point(0, 406);
            this.layoutControlItem_ucnstqsnflagName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_ucnstqsnflagName.Name = "layoutControlItem_ucnstqsnflagName";
            this.layoutControlItem_ucnstqsnflagName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_ucnstqsnflagName.Text = "不进行匹配";
            this.layoutControlItem_ucnstqsnflagName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_csttnflagName
            // 
            this.layoutControlItem_csttnflagName.Control = this.textEdit_csttnflagName;
            this.layoutControlItem_csttnflagName.CustomizationFormText = "归类发布标志";
            this.layoutControlItem_csttnflagName.Location = new System.Drawing.Point(0, 435);
            this.layoutControlItem_csttnflagName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_csttnflagName.Name = "layoutControlItem_csttnflagName";
            this.layoutControlItem_csttnflagName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_csttnflagName.Text = "归类发布标志";
            this.layoutControlItem_csttnflagName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // layoutControlItem_qtycntrmarkcdName
            // 
            this.layoutControlItem_qtycntrmarkcdName.Control = this.textEdit_qtycntrmarkcdName;
            this.layoutControlItem_qtycntrmarkcdName.CustomizationFormText = "法定计量单位数量控制标志";
            this.layoutControlItem_qtycntrmarkcdName.Location = new System.Drawing.Point(0, 464);
            this.layoutControlItem_qtycntrmarkcdName.MinSize = new System.Drawing.Size(178, 29);
            this.layoutControlItem_qtycntrmarkcdName.Name = "layoutControlItem_qtycntrmarkcdName";
            this.layoutControlItem_qtycntrmarkcdName.Size = new System.Drawing.Size(514, 29);
            this.layoutControlItem_qtycntrmarkcdName.Text = "法定计量单位数量控制标志";
            this.layoutControlItem_qtycntrmarkcdName.TextSize = new System.Drawing.Size(93, 16);
            // 
            // frmEmsExg_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 433);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmEmsExg_Detail";
            this.Text = "进出境报关单单体表";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsseqno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsmtno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdecd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gdsnm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_endprdgdsspcfmodeldesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dcluprcamt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclqty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclunitcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_lvyrlfmodecdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dclcurrcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_etpsexemarkcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_modfmarkcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_lawfunitcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_cusmexemarkcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ucnstqsnflagName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_csttnflagName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_qtycntrmarkcdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsseqno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsmtno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdecd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gdsnm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_endprdgdsspcfmodeldesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dcluprcamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclqty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclunitcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lvyrlfmodecdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_dclcurrcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_etpsexemarkcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_modfmarkcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_lawfunitcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_cusmexemarkcdName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ucnstqsnflagName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_csttnflagName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_qtycntrmarkcdName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container that the designer code creates; Dispose releases it along with whatever it
        /// holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Host for every editor; each layout item sits 29 px below the previous one, e.g. the
        /// sixth row (dcluprcamt) is at y = 5 × 29 = 145, so inserting a row means shifting all
        /// later Locations.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Each layout item shows its editor through Control and its caption through Text; all
        /// share a caption width of 93 so the editors line up in one column.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_gdsseqno;
        private DevExpress.XtraEditors.TextEdit textEdit_gdsseqno;
        /// <summary>
        /// Root group with hidden borders, hidden caption and zero padding, so the rows fill the
        /// control edge to edge.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_dclunitcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_dclunitcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_lvyrlfmodecdName;
        private DevExpress.XtraEditors.TextEdit textEdit_lvyrlfmodecdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_dclcurrcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_dclcurrcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_etpsexemarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_etpsexemarkcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_modfmarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_modfmarkcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_lawfunitcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_lawfunitcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_cusmexemarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_cusmexemarkcdName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ucnstqsnflagName;
        private DevExpress.XtraEditors.TextEdit textEdit_ucnstqsnflagName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_csttnflagName;
        private DevExpress.XtraEditors.TextEdit textEdit_csttnflagName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_qtycntrmarkcdName;
        private DevExpress.XtraEditors.TextEdit textEdit_qtycntrmarkcdName;
    }
}
