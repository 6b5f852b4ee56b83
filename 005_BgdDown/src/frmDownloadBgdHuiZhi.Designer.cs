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
            this.SuspendLayout();
            // 
            // frmDownloadBgdHuiZhi
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "frmDownloadBgdHuiZhi";
            this.Text = "报关单回执下载";
            this.Shown += new System.EventHandler(this.frmDownloadBgdPdf_Shown);
            this.ResumeLayout(false);
        }
    }
}
