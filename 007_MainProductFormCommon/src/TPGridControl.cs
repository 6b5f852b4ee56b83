/*
 * Subclasses the DevExpress GridControl without adding behaviour: the constructor runs an empty
 * InitializeComponent, and painting and disposal go straight to the base class, so the class acts
 * as a named host for grid views such as TPGridView.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MainProduct.Business;
using MainProduct.Model;
using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;
using ValbeRex.Common;

namespace MainProduct.FormCommon
{
    public partial class TPGridControl : GridControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public TPGridControl()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only calls the base painter, so the control draws exactly as a plain GridControl.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose passes to the base class only; the components field is never released here.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        }


        #endregion
    }
}
