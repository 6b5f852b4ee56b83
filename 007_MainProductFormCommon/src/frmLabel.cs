/*
 * Shows the signed-in user's labels in a grid and lets them add, recolour and delete them. Load
 * fills the grid from LableBiz, and the constructor's column filter keeps only rows whose UserID
 * is the login name. Add and edit open CreateCLabellForm and put its result into the grid marked
 * Added or Modified. Delete sends each row to LableBiz.DeleteInfo.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MainProduct.FormCommon;
using MainProduct.Business;
using MainProduct.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ValbeRex.Common;

namespace MainProduct.FormCommon
{
    public class frmLabel : frmWinBase
    {
        LableBiz lableBiz = new LableBiz();
        private IContainer components;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private TPGridControl gcLabel;
        private TPGridView gvLabel;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private BarButtonItem bbiAdd;
        private BarButtonItem bbiDel;
        private BarButtonItem bbiClose;
        private RepositoryItemColorEdit repositoryItemColorEdit1;
        private GridColumn gridColumn4;
        private PopupMenu popupMenu1;

        public frmLabel()
        {
            InitializeComponent();
            // Each single quote in the login name is doubled, so O'Neil becomes 'O''Neil' and
            // stays one string literal; a null name filters on an empty string.
            gvLabel.Columns["UserID"].FilterInfo = new ColumnFilterInfo(""
                , string.Format("[UserID] ='{0}'", (Common.App.LoginUser.LoginName ?? "").Replace("'", "''"))
                , "");
        }

        private void bbiClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void bbiDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the first item of the PopupMenu that owns the clicked link; in popupMenu1 that
            // first item is bbiAdd, so the popup deletes the focused row and the toolbar the
            // selected rows.
            BarItem firstPopupItem = (e.Link?.LinkedObject as PopupMenu)?.ItemLinks[0].Item;
            if (firstPopupItem == bbiAdd)
            {
                int index = gvLabel.FocusedRowHandle;
                // A negative handle means no data row is focused, so nothing is confirmed or
                // deleted.
                if (index >= 0)
                {
                    if (DialogResult.No == MessageBoxHelper.MsgBox_Confirm("确认要删除此标签？")) return;
                    // The row is passed to the business layer before it leaves the grid, and
                    // answering No returns before either step.
                    lableBiz.DeleteInfo(MapperHelper.MapToModel<t_label_info>(gvLabel.GetFocusedRow()));
                    gvLabel.DeleteRow(index);
                }
            }
            if (firstPopupItem != bbiAdd)
            {
                var rowHandles = gvLabel.GetSelectedRows();
                // With no selected rows the handler returns without asking.
                if (rowHandles.Length == 0)
                {
                    return;
                }
                if (DialogResult.No == MessageBoxHelper.MsgBox_Confirm("确认要删除此标签？")) return;
                foreach (var item in rowHandles)
                {
                    lableBiz.DeleteInfo(MapperHelper.MapToModel<t_label_info>(gvLabel.GetRow(item)));
                }
                gvLabel.DeleteSelectedRows();
            }
        }

        private void bbiAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var data = CreateCLabellForm.PopUp((u) =>
            {
                u.LabelColor = Color.Blue;
                u.LabelName = "新建标签";
            });
            // A null result from the dialog ends the handler without adding a row.
            if (data == null) return;
            data.LabelID = Guid.NewGuid();
            // The login name goes into UserID so the new row passes the UserID filter and stays
            // visible.
            data.UserID = Common.App.LoginUser.LoginName;
            data.LoadStatus = LoadStatusType.Added;
            gvLabel.AddRow(data);
        }

        private void frmLabel_Load(object sender, EventArgs e)
        {
            bindData();
        }

        private void bindData()
        {
            gcLabel.BindList<t_label_info>(lableBiz.GetDataList());
        }

        private void gvLabel_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only clicks in the LabelColor column open the editor.
            if (e.Column != gridColumn2) return;
            var data = CreateCLabellForm.PopUp((u) =>
            {
                gvLabel.GetFocusedRow<t_label_info>((row) =>
                {
                    u.LabelColor = row.LabelColor;
                    u.LabelName = row.LabelName;
                });
            });
            if (data == null) return;
            // The dialog result takes the focused row's LabelID and is marked Modified, then
            // replaces the focused row's data.
            gvLabel.GetFocusedRow<t_label_info>((row) =>
            {
                data.LabelID = row.LabelID;
                data.UserID = row.UserID;
                data.LoadStatus = LoadStatusType.Modified;
            });
            gvLabel.SetFocusedRowData(data);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The LabelID and UserID columns are never made visible; UserID exists so the
        /// constructor's filter has a column to act on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.bbiAdd = new BarButtonItem();
            this.bbiDel = new BarButtonItem();
            this.bbiClose = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.gcLabel = new TPGridControl();
            this.gvLabel = new TPGridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.repositoryItemColorEdit1 = new RepositoryItemColorEdit();
            this.popupMenu1 = new PopupMenu(this.components);
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.gcLabel)).BeginInit();
            ((ISupportInitialize)(this.gvLabel)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.bbiAdd, this.bbiDel, this.bbiClose });
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bbiAdd),
                new LinkPersistInfo(this.bbiDel),
                new LinkPersistInfo(this.bbiClose)});
            this.bar1.Text = "Tools";
            // 
            // bbiAdd
            // 
            this.bbiAdd.Caption = "新增";
            this.bbiAdd.Id = 0;
            this.bbiAdd.Name = "bbiAdd";
            this.bbiAdd.ItemClick += new ItemClickEventHandler(this.bbiAdd_ItemClick);
            // 
            // bbiDel
            // 
            this.bbiDel.Caption = "删除";
            this.bbiDel.Id = 1;
            this.bbiDel.Name = "bbiDel";
            this.bbiDel.ItemClick += new ItemClickEventHandler(this.bbiDel_ItemClick);
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "关闭";
            this.bbiClose.Id = 2;
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.ItemClick += new ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // gcLabel
            // 
            this.gcLabel.Dock = DockStyle.Fill;
            this.gcLabel.MainView = this.gvLabel;
            this.gcLabel.MenuManager = this.barManager1;
            this.gcLabel.Name = "gcLabel";
            this.gcLabel.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemColorEdit1 });
            this.gcLabel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLabel });
            this.barManager1.SetPopupContextMenu(this.gcLabel, this.popupMenu1);
            // 
            // gvLabel
            // 
            this.gvLabel.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4});
            this.gvLabel.GridControl = this.gcLabel;
            this.gvLabel.Name = "gvLabel";
            this.gvLabel.RowCellClick += new RowCellClickEventHandler(this.gvLabel_RowCellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "标签名称";
            this.gridColumn1.FieldName = "LabelName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "标签颜色";
            this.gridColumn2.ColumnEdit = this.repositoryItemColorEdit1;
            this.gridColumn2.FieldName = "LabelColor";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "LabelID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "UserID";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bbiAdd),
                new LinkPersistInfo(this.bbiDel)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // frmLabel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.gcLabel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmLabel";
            this.Text = "标签管理";
            this.Load += new EventHandler(this.frmLabel_Load);
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.gcLabel)).EndInit();
            ((ISupportInitialize)(this.gvLabel)).EndInit();
            ((ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
