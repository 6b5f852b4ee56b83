namespace MainProduct.CustomsCredit
{
    partial class frmCustomsCredit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsocialCreditCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnameSaic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmanaTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepCodeChg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmanatypeUseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmoveInDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveInReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtKey);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 44);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "统一社会信用代码/企业名称：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(200, 10);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(300, 24);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(512, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 26);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsocialCreditCode,
            this.colnameSaic,
            this.colmanaTypeName,
            this.coldepCodeChg,
            this.colmanatypeUseTime,
            this.colstatus,
            this.colmoveInDate,
            this.colMoveInReason});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.colsocialCreditCode.Caption = "统一社会信用代码";
            this.colsocialCreditCode.FieldName = "socialCreditCode";
            this.colsocialCreditCode.VisibleIndex = 0;
            this.colsocialCreditCode.Width = 150;
            this.colnameSaic.Caption = "企业名称";
            this.colnameSaic.FieldName = "nameSaic";
            this.colnameSaic.VisibleIndex = 1;
            this.colnameSaic.Width = 200;
            this.colmanaTypeName.Caption = "管理类别";
            this.colmanaTypeName.FieldName = "manaTypeName";
            this.colmanaTypeName.VisibleIndex = 2;
            this.colmanaTypeName.Width = 100;
            this.coldepCodeChg.Caption = "主管海关";
            this.coldepCodeChg.FieldName = "depCodeChg";
            this.coldepCodeChg.VisibleIndex = 3;
            this.colmanatypeUseTime.Caption = "认定时间";
            this.colmanatypeUseTime.FieldName = "manatypeUseTime";
            this.colmanatypeUseTime.VisibleIndex = 4;
            this.colstatus.Caption = "名录";
            this.colstatus.FieldName = "status";
            this.colstatus.VisibleIndex = 5;
            this.colstatus.Width = 130;
            this.colmoveInDate.Caption = "列入日期";
            this.colmoveInDate.FieldName = "moveInDate";
            this.colmoveInDate.VisibleIndex = 6;
            this.colMoveInReason.Caption = "列入原因";
            this.colMoveInReason.FieldName = "MoveInReason";
            this.colMoveInReason.VisibleIndex = 7;
            this.colMoveInReason.Width = 180;
            // 
            // lblVersion
            // 
            this.lblVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Text = "数据版本：";
            // 
            // frmCustomsCredit
            // 
            this.AcceptButton = this.btnSearch;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmCustomsCredit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "海关企业信用查询";
            this.Load += new System.EventHandler(this.frmCustomsCredit_Load);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colsocialCreditCode;
        private DevExpress.XtraGrid.Columns.GridColumn colnameSaic;
        private DevExpress.XtraGrid.Columns.GridColumn colmanaTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn coldepCodeChg;
        private DevExpress.XtraGrid.Columns.GridColumn colmanatypeUseTime;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus;
        private DevExpress.XtraGrid.Columns.GridColumn colmoveInDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveInReason;
        private DevExpress.XtraEditors.LabelControl lblVersion;
    }
}
