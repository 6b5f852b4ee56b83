/*
 * Grid members the declaration-transfer program (005 BgdDown) sets on these grids: the view's name
 * for its saved layout, the print title parts, the current filter, the export file name, and the
 * export to a file the user picks.
 */
using DevExpress.XtraGrid.Columns;

namespace MainProduct.FormCommon
{
    public partial class TPGridView
    {
        /// <summary>
        /// 表格名称（布局保存用）
        /// </summary>
        public string TPName { get; set; }
        /// <summary>
        /// 打印标题（前、后部分）
        /// </summary>
        public string PrintTitleBegin { get; set; }
        public string PrintTitleEnd { get; set; }

        /// <summary>
        /// 当前过滤条件
        /// </summary>
        public ColumnFilterInfo FilterInfo
        {
            get { return new ColumnFilterInfo(ActiveFilterString); }
        }

        /// <summary>
        /// 导出：按文件类型筛选串选择保存位置后导出表格
        /// </summary>
        public new void ExportToFile(string filter)
        {
            using (System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog() { Filter = filter })
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    base.ExportToFile(dlg.FileName);
        }
    }

    public partial class TPGridControl
    {
        /// <summary>
        /// 导出文件名
        /// </summary>
        public string ExportFileName { get; set; }
    }
}
