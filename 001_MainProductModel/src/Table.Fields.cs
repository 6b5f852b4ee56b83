/*
 * Groups a table's name and text with its list of Table_Column entries.
 */
namespace MainProduct.Model
{
    public partial class Table
    {
        private string name;
        private string text;
        private System.Collections.Generic.List<MainProduct.Model.Table_Column> columns;
    }
}
