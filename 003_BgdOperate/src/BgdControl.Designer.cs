namespace BgdOperate
{
    partial class BgdControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.rdoDownAll = new System.Windows.Forms.RadioButton();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.rdoRqRange = new System.Windows.Forms.RadioButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbcLog = new DevExpress.XtraEditors.ListBoxControl();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblJinDu = new DevExpress.XtraEditors.LabelControl();
            this.rdoSbym = new System.Windows.Forms.RadioButton();
            this.rdoBgdNo = new System.Windows.Forms.RadioButton();
            this.txtBgdNo = new DevExpress.XtraEditors.TextEdit();
            this.lControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.rdoDownAll);
            this.layoutControl.Controls.Add(this.dateBegin);
            this.layoutControl.Controls.Add(this.dateEnd);
            this.layoutControl.Controls.Add(this.rdoRqRange);
            this.layoutControl.Controls.Add(this.rdoBgdNo);
            this.layoutControl.Controls.Add(this.txtBgdNo);
            this.layoutControl.Controls.Add(this.cmbYear);
            this.layoutControl.Controls.Add(this.cmbMonth);
            this.layoutControl.Controls.Add(this.rdoSbym);
            this.layoutControl.Controls.Add(this.progressBarControl);
            this.layoutControl.Controls.Add(this.lblJinDu);
            this.layoutControl.Controls.Add(this.panelControl1);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.lControlGroup;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lbcLog);
            this.panelControl1.Name = "panelControl1";
            this.lbcLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbcLog.Name = "lbcLog";
            // 
            // radio buttons
            // 
            this.rdoDownAll.Name = "rdoDownAll";
            this.rdoDownAll.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.rdoRqRange.Name = "rdoRqRange";
            this.rdoRqRange.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.rdoSbym.Name = "rdoSbym";
            this.rdoSbym.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.rdoBgdNo.Name = "rdoBgdNo";
            this.rdoBgdNo.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.rdoDownAll.Text = "下载全部报关单";
            this.rdoRqRange.Text = "按日期范围";
            this.rdoSbym.Text = "按申报年月";
            this.rdoBgdNo.Text = "按报关单号";
            this.dateBegin.Name = "dateBegin";
            this.dateEnd.Name = "dateEnd";
            this.cmbYear.Name = "cmbYear";
            this.cmbMonth.Name = "cmbMonth";
            this.txtBgdNo.Name = "txtBgdNo";
            this.progressBarControl.Name = "progressBarControl";
            this.lblJinDu.Name = "lblJinDu";
            // 
            // lControlGroup
            // 
            this.lControlGroup.Name = "lControlGroup";
            this.lControlGroup.TextVisible = false;
            this.lControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.simpleSeparator1,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7});
            this.layoutControlItem1.Control = this.rdoDownAll;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.dateBegin;
            this.layoutControlItem3.Control = this.dateEnd;
            this.layoutControlItem4.Control = this.rdoRqRange;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.rdoBgdNo;
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.txtBgdNo;
            this.layoutControlItem7.Control = this.cmbYear;
            this.layoutControlItem8.Control = this.cmbMonth;
            this.layoutControlItem9.Control = this.rdoSbym;
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem10.Control = this.progressBarControl;
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem11.Control = this.lblJinDu;
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem12.Control = this.panelControl1;
            this.layoutControlItem12.TextVisible = false;
            this.lControlGroup.Size = new System.Drawing.Size(800, 410);
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(800, 28);
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 28);
            this.layoutControlItem2.Location = new System.Drawing.Point(130, 28);
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem2.Text = "开始日期";
            this.layoutControlItem3.Location = new System.Drawing.Point(380, 28);
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem3.Text = "结束日期";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem9.Size = new System.Drawing.Size(130, 28);
            this.layoutControlItem7.Location = new System.Drawing.Point(130, 56);
            this.layoutControlItem7.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem7.Text = "年份";
            this.layoutControlItem8.Location = new System.Drawing.Point(380, 56);
            this.layoutControlItem8.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem8.Text = "月份";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 28);
            this.layoutControlItem6.Location = new System.Drawing.Point(130, 84);
            this.layoutControlItem6.Size = new System.Drawing.Size(500, 28);
            this.layoutControlItem6.Text = "报关单号";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem10.Size = new System.Drawing.Size(800, 26);
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem11.Size = new System.Drawing.Size(800, 24);
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem12.Size = new System.Drawing.Size(800, 236);
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.button1);
            this.panelControl_Bottom.Controls.Add(this.btnCancel);
            this.panelControl_Bottom.Controls.Add(this.btnDown);
            this.panelControl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.button1.Name = "button1";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnDown.Name = "btnDown";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            this.panelControl_Bottom.Size = new System.Drawing.Size(800, 44);
            this.button1.Text = "下载回执";
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button1.SetBounds(480, 8, 100, 28);
            this.btnDown.Text = "下载";
            this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDown.SetBounds(590, 8, 95, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.SetBounds(695, 8, 95, 28);
            // 
            // BgdControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.panelControl_Bottom);
            this.Name = "BgdControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.frmBgdDownload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraLayout.LayoutControl layoutControl;
        private System.Windows.Forms.RadioButton rdoDownAll;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private System.Windows.Forms.RadioButton rdoRqRange;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ListBoxControl lbcLog;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl lblJinDu;
        private System.Windows.Forms.RadioButton rdoSbym;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        public DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private System.Windows.Forms.RadioButton rdoBgdNo;
        private DevExpress.XtraEditors.TextEdit txtBgdNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        public DevExpress.XtraLayout.LayoutControlGroup lControlGroup;
    }
}
