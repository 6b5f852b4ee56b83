namespace MainProduct.GsHelper
{
    partial class frmMain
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
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltaxvouNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colentryId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltaxTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colownerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeclPortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvatAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 44);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(12, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 26);
            this.btnPrint.Text = "打印缴款书";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.coltaxvouNo,
            this.colentryId,
            this.coltaxTypeName,
            this.colownerName,
            this.coldeclPortName,
            this.colvatAmt,
            this.coloperateTime});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.coltaxvouNo.Caption = "缴款书号";
            this.coltaxvouNo.FieldName = "taxvouNo";
            this.coltaxvouNo.VisibleIndex = 0;
            this.coltaxvouNo.Width = 170;
            this.colentryId.Caption = "报关单号";
            this.colentryId.FieldName = "entryId";
            this.colentryId.VisibleIndex = 1;
            this.colentryId.Width = 140;
            this.coltaxTypeName.Caption = "税种";
            this.coltaxTypeName.FieldName = "taxTypeName";
            this.coltaxTypeName.VisibleIndex = 2;
            this.colownerName.Caption = "缴款人";
            this.colownerName.FieldName = "ownerName";
            this.colownerName.VisibleIndex = 3;
            this.colownerName.Width = 180;
            this.coldeclPortName.Caption = "申报口岸";
            this.coldeclPortName.FieldName = "declPortName";
            this.coldeclPortName.VisibleIndex = 4;
            this.colvatAmt.Caption = "税款金额";
            this.colvatAmt.FieldName = "vatAmt";
            this.colvatAmt.VisibleIndex = 5;
            this.coloperateTime.Caption = "操作时间";
            this.coloperateTime.FieldName = "operateTime";
            this.coloperateTime.VisibleIndex = 6;
            this.coloperateTime.Width = 130;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "缴款书打印";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn coltaxvouNo;
        private DevExpress.XtraGrid.Columns.GridColumn colentryId;
        private DevExpress.XtraGrid.Columns.GridColumn coltaxTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colownerName;
        private DevExpress.XtraGrid.Columns.GridColumn coldeclPortName;
        private DevExpress.XtraGrid.Columns.GridColumn colvatAmt;
        private DevExpress.XtraGrid.Columns.GridColumn coloperateTime;
    }
}
