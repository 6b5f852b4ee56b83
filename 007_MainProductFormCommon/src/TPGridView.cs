/*
 * Gives a GridView a fixed look and row-fetching helpers. The constructor sets multi-selection,
 * striped rows, a blue footer and selection colours, and hooks two events: Layout re-applies the
 * PaintAppearance colours each time the view lays out, and CustomDrawRowIndicator writes 1-based
 * row numbers. The remaining helpers turn row handles into data objects cast to T. GetAllRow
 * briefly selects every row and then restores the caller's selection. SetCheckedRows selects row
 * handles taken from ConstValue.CurrentIndex.List.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValbeRex.Common;

namespace MainProduct.FormCommon
{
    public partial class TPGridView : GridView
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 系统终端-接入级自定义表格
        /// </summary>
        public TPGridView()
            : base()
        {
            InitializeComponent();


            this.Layout += new System.EventHandler(this.TGridView_Layout);


            this.OptionsSelection.EnableAppearanceFocusedRow = true;
            // MultiSelect lets GetSelectedRows return more than one handle, which GetSelectRow and
            // GetAllRow's SelectAll depend on.
            this.OptionsSelection.MultiSelect = true;
            this.Appearance.SelectedRow.BackColor = Color.FromArgb(217, 235, 249);
            this.Appearance.FocusedRow.Options.UseFont = true;
            this.Appearance.FooterPanel.BackColor = System.Drawing.Color.RoyalBlue;
            this.Appearance.FooterPanel.Options.UseBackColor = true;

            this.CustomDrawRowIndicator += gv_CustomDrawRowIndicator;

            //BackColor = true 常态的条纹颜色 默认为白色。
            //EvenRow 常态的行偶态的条纹颜色
            this.BackColor = Color.FromArgb(255, 220, 236, 238);
            this.Appearance.EvenRow.BackColor = Color.FromArgb(255, 220, 236, 238);
            // EvenRow.BackColor is only used for drawing while EnableAppearanceEvenRow is true.
            this.OptionsView.EnableAppearanceEvenRow = true;
            this.Appearance.EvenRow.Options.UseBackColor = true;


            this.OptionsView.AutoCalcPreviewLineCount = true;
        }

        #region 设置自定义Grid样式

        private void TGridView_Layout(object sender, System.EventArgs e)
        {
            // Group rows are drawn bold on a light blue background.
            this.PaintAppearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(247)))));
            this.PaintAppearance.GroupRow.FontStyleDelta = FontStyle.Bold;

            this.PaintAppearance.FooterPanel.ForeColor = Color.White;
            this.PaintAppearance.FooterPanel.BackColor = Color.RoyalBlue;
            // Without these Use flags the footer colours set just above would not take precedence
            // over the default look.
            this.PaintAppearance.FooterPanel.Options.UseForeColor = true;
            this.PaintAppearance.FooterPanel.Options.UseBackColor = true;
            this.PaintAppearance.SelectedRow.BackColor = Color.FromArgb(217, 235, 249);
            this.PaintAppearance.EvenRow.BackColor = Color.FromArgb(255, 255, 253);
            this.PaintAppearance.OddRow.BackColor = Color.FromArgb(255, 248, 247);
            this.PaintAppearance.FocusedRow.BackColor = Color.FromArgb(217, 235, 249);
        }
        #endregion

        #region 表格处理方法
        /// <summary>
        /// 获取选中的第一行记录
        /// </summary>
        public object GetSelectFirstRow()
        {
            // Each GetSelectRow call builds the full list of selected rows, so a hit walks the
            // selection twice. With nothing selected the result is null.
            if (GetSelectRow<object>().Count > 0)
            {
                return GetSelectRow<object>()[0];
            }
            return null;
        }

        /// <summary>
        /// 获取选中的第一行记录
        /// </summary>
        public T GetSelectFirstRow<T>()
        {
            // When no row is selected this returns default(T), which is null for reference types
            // and zero for numeric types.
            if (GetSelectRow<T>().Count > 0)
            {
                return GetSelectRow<T>()[0];
            }
            return default(T);
        }

        /// <summary>
        /// 获取指定行记录
        /// </summary>
        public T GetRow<T>(int rowHandle)
        {
            // Negative handles, such as group rows or the invalid-handle value, give default(T)
            // rather than being looked up.
            if (rowHandle >= 0)
            {
                // The direct cast throws if the row's data object is not a T.
                return (T)GetRow(rowHandle);
            }
            return default(T);
        }


        /// <summary>
        /// 获取选中的记录
        /// </summary>
        public List<T> GetSelectRow<T>()
        {
            int[] selectRows = this.GetSelectedRows();
            List<T> selectRowList = new List<T>();
            for (int i = 0; i < selectRows.Length; i++)
            {
                // Items come out in the order of the handle array, and each is cast directly to T.
                selectRowList.Add((T)this.GetRow(selectRows[i]));
            }

            return selectRowList;
        }

        /// <summary>
        /// 获取所有的行记录
        /// </summary>
        public List<T> GetAllRow<T>()
        {
            // Saves the handles first because reading all rows means changing the selection.
            // Example: with handles 2 and 5 selected in a 10-row grid, the method returns 10
            // records and then selects 2 and 5 again.
            int[] selectRows = this.GetSelectedRows();
            this.ClearSelection();
            this.SelectAll();
            int[] allRows = this.GetSelectedRows();
            List<T> allRowList = new List<T>();
            for (int i = 0; i < allRows.Length; i++)
            {
                allRowList.Add((T)this.GetRow(allRows[i]));
            }
            // Clearing before reselecting is needed; otherwise every row would stay selected after
            // SelectAll.
            this.ClearSelection();
            foreach (var selectRow in selectRows)
            {
                this.SelectRow(selectRow);
            }

            return allRowList;
        }

        /// <summary>
        /// Grid上显示行号
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get a number, and handle 0 shows "1". The column-header indicator and
            // negative (group) handles keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 隐藏指定名称的字段
        /// </summary>
        /// <param name="columnList"></param>
        public void HideColumn(List<string> columnList)
        {
            // An empty list does nothing, and a null list throws at this Count call.
            if (columnList.Count > 0)
            {
                foreach (string column in columnList)
                {
                    // Field names with no matching column return null and are skipped.
                    GridColumn currColumn = this.Columns.ColumnByFieldName(column);
                    if (null != currColumn)
                    {
                        // A VisibleIndex of -1 takes the column out of the visible column order.
                        currColumn.VisibleIndex = -1;
                        currColumn.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 格式化行数
        /// </summary>
        public void FormatShow()
        {
            // The constructor does not set this width, so it must be called separately to size the
            // indicator for the numbers.
            this.IndicatorWidth = 30;//设置行指示器的宽度为30,按行号显示
        }

        /// <summary>
        /// 设置选中行
        /// </summary>
        public void SetCheckedRows<T>()
        {
            // 选中当前grid索引列表中指定的记录
            foreach (int index in ConstValue.CurrentIndex.List)
            {
                // The current selection is not cleared first, so these handles are added to
                // whatever is already selected.
                this.SelectRow(index);
            }
        }

        #endregion

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
        #endregion
    }
}
