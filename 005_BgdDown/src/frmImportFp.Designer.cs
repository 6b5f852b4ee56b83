namespace BgdDown
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.Skins;
    using DevExpress.LookAndFeel;

    partial class frmImportFp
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
        /// 设计器支持所需的方法 -  不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.ofdFpXml = new System.Windows.Forms.OpenFileDialog();
            this.lab = new System.Windows.Forms.Label();
            this.txtFpPath = new DevExpress.XtraEditors.TextEdit();
            this.btnFile = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFpPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.sbOk);
            this.panelControl1.Controls.Add(this.lab);
            this.panelControl1.Controls.Add(this.txtFpPath);
            this.panelControl1.Controls.Add(this.btnFile);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(694, 60);
            this.panelControl1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(596, 18);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // sbOk
            // 
            this.sbOk.Appearance.BorderColor = System.Drawing.Color.White;
            this.sbOk.Appearance.Options.UseBorderColor = true;
            this.sbOk.Location = new System.Drawing.Point(528, 18);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(61, 23);
            this.sbOk.TabIndex = 4;
            this.sbOk.Text = "确定";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // lab
            // 
            this.lab.AutoSize = true;
            this.lab.Location = new System.Drawing.Point(5, 12);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(65, 14);
            this.lab.TabIndex = 2;
            this.lab.Text = "选择文件：";
            // 
            // txtFpPath
            // 
            this.txtFpPath.EditValue = "";
            this.txtFpPath.Location = new System.Drawing.Point(71, 10);
            this.txtFpPath.Name = "txtFpPath";
            this.txtFpPath.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtFpPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtFpPath.Properties.AutoHeight = false;
            this.txtFpPath.Properties.ReadOnly = true;
            this.txtFpPath.Size = new System.Drawing.Size(555, 38);
            this.txtFpPath.TabIndex = 1;
            // 
            // btnFile
            // 
            this.btnFile.Location = new System.Drawing.Point(642, 10);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(46, 38);
            this.btnFile.TabIndex = 0;
            this.btnFile.Text = "..";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // frmImportFp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 60);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportFp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发票文件导入";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFpPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private OpenFileDialog ofdFpXml;
        private System.Windows.Forms.Label lab;
        private DevExpress.XtraEditors.TextEdit txtFpPath;
        private DevExpress.XtraEditors.SimpleButton btnFile;
    }
}
