namespace BgdDown
{
    partial class frmShowFail
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.txtMsg = new DevExpress.XtraEditors.TextEdit();
            this.gc = new MainProduct.FormCommon.TPGridControl();
            this.gv = new MainProduct.FormCommon.TPGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.txtMsg);
            this.splitContainerControl1.Panel2.Controls.Add(this.gc);
            this.splitContainerControl1.SplitterPosition = 40;
            // 
            // txtMsg
            // 
            this.txtMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Properties.ReadOnly = true;
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv });
            // 
            // gv
            // 
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsBehavior.Editable = false;
            // 
            // frmShowFail
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmShowFail";
            this.Text = "失败信息";
            this.Load += new System.EventHandler(this.frmShowFail_Load);
            this.ResumeLayout(false);
        }
    }
}
