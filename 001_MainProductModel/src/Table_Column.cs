/*
 * Holds one column's name, data type, description and an integer ordinal that defaults to zero.
 */
namespace MainProduct.Model
{
    public class Table_Column : MainProduct.Model.SqliteModelBase
    {
        private string name;
        private string dataType;
        private string description;
        private int ordinal;
    }
}
