/*
 * A Windows Forms window built on frmWinBase that hosts bgdControl1 and reacts to its events. On
 * Load it passes the download type to the control, subscribes to the control's download, insert,
 * cancel and network-switch events, sets the mode to Available and records the opening time. The
 * download, insert and cancel events all go to frmRefresh, which lists the declarations downloaded
 * since that opening time; the insert event first stores the declaration (frmBgdDown.Data.cs). The
 * network-switch event copies the control's mode into the declared/undeclared radio group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CalsaLia;
using System.Drawing;
using System.Windows.Forms;
using BgdOperate;
using DevExpress.XtraEditors;
using BgdCommon;

namespace BgdDown
{
    public partial class frmBgdDown : frmWinBase
    {

        #region 变量及初始化
        /// <summary>
        /// Read only once, in Load, so it must be set before the form is shown for the control to
        /// receive it.
        /// </summary>
        private BgdDownType bgdDownType;
        /// <summary>
        /// Named like its own enum type; fixed to Available in Load and read by frmRefresh.
        /// </summary>
        private BgdDownMode BgdDownMode;
        private List<string> insertSqlList;//存储插入DECLAHEAD表、DECLLIST表数据的Sql语句
        static readonly object thread_lock = new object();//锁多线程对象
        /// <summary>
        /// The moment the form loaded, reused unchanged by every refresh.
        /// </summary>
        private DateTime openTime;

        /// <summary>
        /// 车间中，区分是下载出境清单还是进境清单
        /// </summary>
        public BgdDownType BgdDownType
        {
            get { return this.bgdDownType; }
            set { this.bgdDownType = value; }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public frmBgdDown()
        {
            InitializeComponent();
        }
        #endregion

        #region 界面打开处理，初始化
        private void frmBgdDown_Load(object sender, EventArgs e)
        {
            #region 单一窗口权限屏蔽
            var purs = BaseUtil.GetPrivilege(BaseUtil.G340101);//报关
            #endregion

            this.bgdControl1.SetBgdDownType(this.BgdDownType);
            this.bgdControl1.OnDownloadedEvent += bgdControl_OnDownloadedEvent;
            this.bgdControl1.OnInsertBgdEvent += bgdControl_OnInsertBgdEvent;
            this.bgdControl1.OnCancelEvent += bgdControl_OnCancelEvent;
            this.bgdControl1.OnChangeWHEvent += bgdControl1_OnChangeWHEvent;
            this.BgdDownMode = BgdDownMode.Available;
            this.openTime = System.DateTime.Now;
            this.bgdControl1.ExistBgdList = GetExistBgdList();
            //控件底部的"下载回执"按钮：下载所选（未选时为列表中全部）报关单的回执
            this.bgdControl1.panelControl_Bottom.Controls["button1"].Click += btnDownHuiZhi_Click;
            frmRefresh();
        }
        #endregion

        #region 用于判定是否要刷新界面事件
        /// <summary>
        /// 进出境,已申报或者已申报表体
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void bgdControl_OnDownloadedEvent(object sender, EventArgs e)
        {
            frmRefresh();
        }
        #endregion

        #region 录入删除判断
        private void bgdControl_OnInsertBgdEvent(object sender, EventArgs e)
        {
            BgdDetailArgs args = (BgdDetailArgs)e;
            string bgdNo = args.BgdData.entryId;
            try
            {
                SaveBgd(args.BgdData);
                this.bgdControl1.InsertBgdOK(bgdNo);
            }
            catch (Exception ex)
            {
                loger.err(ex);
                this.bgdControl1.InsertBgdFailure(bgdNo);
            }
            frmRefresh();
        }
        #endregion

        #region 撤销判断
        private void bgdControl_OnCancelEvent(object sender, EventArgs e)
        { 
            frmRefresh();
        }
        #endregion

        #region bgd网络切换
        private void bgdControl1_OnChangeWHEvent(object sender, EventArgs e)
        {
            // The enum starts at 1 (Available), so Available selects 已申报 and DYCK selects 未申报;
            // a changed index also raises
            // rdoBgdDownMode_SelectedIndexChanged.
            rdoBgdDownMode.SelectedIndex = (int)this.bgdControl1.BgdDownMode - 1;
        }
        #endregion

        #region 查询条件重置
        /// <summary>
        /// 窗口关闭时重置查询条件项
        /// </summary>
        private void frmBgdDown_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                return;
            }
        }
        #endregion

        #region 刷新界面
        private void frmRefresh()
        {
            // Built from the mode and load time, so every refresh uses the same time, not the
            // moment of the event.
            ViewEventArgs e = new ViewEventArgs(this.BgdDownMode, this.openTime);
            DataTable table = GetDownBgdTable(e.BeginTime);
            if (this.InvokeRequired)
                this.Invoke((Action)(() => gc.DataSource = table));
            else
                gc.DataSource = table;
        }
        #endregion

        #region 判定是否点击查询
        /// <summary>
        /// 判定是否点击查询
        /// </summary>
        /// <returns></returns>
        private bool Judage()
        {
            return true;
        }
        #endregion

        #region 已申报、未申报改变
        private void rdoBgdDownMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var purs = BaseUtil.GetPrivilege(BaseUtil.G340101);//报关
        }
        #endregion

        /// <summary>清理资源</summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The base class is disposed first; the designer components are released only on an
            // explicit Dispose, not during finalization.
            if (!disposing) return;
            if (components != null) components.Dispose();
        }

        /// <summary>必需的设计器变量</summary>
        private IContainer components;

        #region Windows 窗体设计器
        private BgdControl bgdControl1;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private RadioGroup rdoBgdDownMode;
        private MainProduct.FormCommon.TPGridControl gc;
        private MainProduct.FormCommon.TPGridView gv;
        /// <summary>
        /// The panel is docked at the top and holds the label and the radio group, whose first item
        /// starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.bgdControl1 = new BgdOperate.BgdControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rdoBgdDownMode = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc = new MainProduct.FormCommon.TPGridControl();
            this.gv = new MainProduct.FormCommon.TPGridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoBgdDownMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rdoBgdDownMode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 72);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1177, 48);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(252, 255, 255);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            // 
            // rdoBgdDownMode
            // 
            this.rdoBgdDownMode.EditValue = "0";
            this.rdoBgdDownMode.Location = new System.Drawing.Point(120, 5);
            this.rdoBgdDownMode.Name = "rdoBgdDownMode";
            this.rdoBgdDownMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(System.Windows.Forms.CheckState.Checked, "已申报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(System.Windows.Forms.CheckState.Unchecked, "未申报")});
            this.rdoBgdDownMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoBgdDownMode.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rdoBgdDownMode.Size = new System.Drawing.Size(142, 23);
            this.rdoBgdDownMode.TabIndex = 24;
            this.rdoBgdDownMode.SelectedIndexChanged += new System.EventHandler(this.rdoBgdDownMode_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 18);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "报关单申报状态：";
            // 
            // bgdControl1
            // 
            this.bgdControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgdControl1.Name = "bgdControl1";
            // 
            // gc：本次打开后下载的报关单
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gc.Height = 260;
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv });
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsBehavior.Editable = false;
            this.gv.OptionsSelection.MultiSelect = true;
            // 
            // frmBgdDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 770);
            this.Controls.Add(this.bgdControl1);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmBgdDown";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "报关单下载预录入";
            this.Load += new System.EventHandler(this.frmBgdDown_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBgdDown_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoBgdDownMode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
