namespace BgdDown
{
    partial class frmDownloadBgdHuiZhi
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbcLog = new DevExpress.XtraEditors.ListBoxControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.SuspendLayout();
            // 
            // lbcLog：回执查询结果
            // 
            this.lbcLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbcLog.Name = "lbcLog";
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Height = 22;
            this.progressBar.Name = "progressBar";
            // 
            // frmDownloadBgdHuiZhi
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.lbcLog);
            this.Controls.Add(this.progressBar);
            this.Name = "frmDownloadBgdHuiZhi";
            this.Text = "报关单回执下载";
            this.Shown += new System.EventHandler(this.frmDownloadBgdHuiZhi_Shown);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl lbcLog;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
    }
}
