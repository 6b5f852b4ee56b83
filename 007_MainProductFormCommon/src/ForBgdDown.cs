/*
 * Grid members the declaration-transfer program (005 BgdDown) sets on these grids: the view's name
 * for its saved layout, the print title parts, the current filter, and the export file name.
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
    }

    public partial class TPGridControl
    {
        /// <summary>
        /// 导出文件名
        /// </summary>
        public string ExportFileName { get; set; }
    }
}
