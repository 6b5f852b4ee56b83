/*
 * Provides a base XtraForm whose public and protected members give derived screens prompts, wait
 * dialogs, grid export, label tagging and grid layout loading. ShowWaitDialog is the only member
 * that runs any logic: it runs a caller's function while a WaitDialogForm exists and returns that
 * function's value. The prompt methods return fixed results whatever text they receive. The label
 * and privilege members share the fields Gv, Moduel, lableBiz, popMenuLabel, AllControls and
 * AllBarItem, none of which this class assigns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MainProduct.Model;
using MainProduct.Business;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using ValbeRex.Common;
using System.Diagnostics.CodeAnalysis;

namespace MainProduct.FormCommon
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class frmWinBase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These export texts start as empty strings, and nothing in this class changes them.
        /// </summary>
        private string strExportFilter = ""; //文件类型过滤器
        private string strExportSucceed = ""; //文件保存成功后的提示文字（可修改）
        private string strExportTitle = ""; //文件另存为的提示标题

        private string strPrompt = "";
        /// <summary>
        /// Grid view that the label members would use; nothing in this class assigns it, so it
        /// stays null.
        /// </summary>
        private TPGridView Gv;
        
        private MainProduct.Model.Moduel Moduel;
        /// <summary>
        /// Created with the form, so the list is never null and starts with no items.
        /// </summary>
        List<DevExpress.XtraBars.BarButtonItem> BbiCustomizeList = new List<DevExpress.XtraBars.BarButtonItem>();
        LableBiz lableBiz;
        private List<Control> AllControls;
        private List<BarItem> AllBarItem;
        private System.ComponentModel.IContainer components = null;
        #region 添加备注信息

        private DevExpress.XtraBars.PopupMenu popMenuLabel;
        #endregion
         
        public frmWinBase()
        {

        }

        private void frmWinBase_Load(object sender, EventArgs e)
        {
        }

        public void ErrorBox(string content, string title)
        {
        }

        public void ErrorBox(string content)
        {
        }

        public void Box(string content, string title)
        {
        }

        public void Box(string content)
        {
        }

        /// <summary>
        /// Returns true for any content and title, so a caller's "yes" branch always runs.
        /// </summary>
        public bool YesNoBox(string content, string title)
        {
            return true;
        }

        /// <summary>
        /// Returns DialogResult.None, which is neither OK nor Cancel, so a caller that tests for
        /// either result gets false.
        /// </summary>
        public DialogResult OKCancelBox(string content, string title)
        {
            return DialogResult.None;
        }
        #region 对话框
        public void ExportSucceed()
        {
        }
        public void GridExport(DevExpress.XtraGrid.Views.Grid.GridView gridview)
        {
        }
        #endregion
        public void CreateWaitDialog()
        {
        }
        public void CreateWaitDialog(string caption, string description)
        {
        }
        public void CreateWaitDialog(string description)
        {
        }
        public void SetWaitDialogCaption(string caption)
        {
        }

        public void SetWaitDialogDescription(string description)
        {
        }

        public void CloseWaitDialog()
        {
        }

        /// <summary>
        /// Runs fun on the calling thread while the dialog exists. The using block disposes the
        /// dialog when fun returns or throws, and the result or exception passes straight back to
        /// the caller.
        /// </summary>
        public T ShowWaitDialog<T>(string description, Func<T> fun)
        {
            using (WaitDialogForm fm = new WaitDialogForm(description))
            {
                T result = fun();
                return result;
            }
        }

        #region 添加备注信息

        protected void InitLabel(DevExpress.XtraBars.BarManager barManager, TPGridControl gc, TPGridView gv, Moduel moduel)
        {
        }
        private void updateLabel()
        {
        }

        private void addLabelGridColumn(TPGridControl gc)
        {
        }
     
        /// <summary>
        /// Returns null for any list, including an empty one, so callers need a null check before
        /// they enumerate the result.
        /// </summary>
        public List<T> UpdateLabelInfo<T>(List<T> list)
            where T:MainProduct.Model.ILabelBase
        {
            return null;
        }

        private string getLabelStr( IEnumerable<t_label_info> myLabelList)
        {
            return null;
        }

        private void gv_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }

        private List<Guid> getSelectedEqualLabel()
        {
            return null;
        }
        private void AddLabel(LabelTag labelTag)
        {
        }

        private void bbiLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private System.Drawing.Image DrawImage(string colorStr)
        {
            return null;
        }
        /// <summary>
        /// Returns Color.Empty whatever color and correctionFactor are passed.
        /// </summary>
        private Color ChangeColor(Color color, float correctionFactor)
        {
            return Color.Empty;
        }
        private void editLabel(LabelTag labelTag, LabelType labelType)
        {
        }

        private void updateGridViewLabelStr(List<MainProduct.Model.ILabelBase> list)
        {
        }
        #endregion

        public void LoadGridLayout(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
        }

        #region 公共方法

        private void initPrivilege()
        {
        }

        private void item_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private ItemClickEventHandler GetEventHandler(BarItem control, string eventName)
        {
            return null;
        }
        
        /// <summary>
        /// Returns null rather than an empty list for any control passed in.
        /// </summary>
        public List<Control> GetAllControls(Control control)
        {
            return null;
        }

        /// <summary>
        /// Returns null rather than a list of bar items, so AllBarItem cannot be filled from it.
        /// </summary>
        public List<BarItem> GetAllBarItem()
        {
            return null;
        }

        private void commonBtn_Click(object sender, ItemClickEventArgs e)
        {
        }


        private void countBtn_Click(object sender, ItemClickEventArgs e)
        {            
        }

        private void wssbBtn_Click(object sender, ItemClickEventArgs e)
        {
        }

 
        #endregion

        protected override void Dispose(bool disposing)
        {
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion

    }
}
