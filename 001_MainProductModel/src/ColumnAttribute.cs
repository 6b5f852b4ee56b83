/*
 * Attribute that gives a property an explicit table column name; GetColumnName uses the property
 * name when Column is null or empty.
 */
namespace MainProduct.Model
{
    /// <summary>
    /// 用于将属性名映射到数据表字段上，有时候属性名称和数据库字段并不能完全对应
    /// </summary>
    public partial class ColumnAttribute : System.Attribute
    {
        private string column;

        public string Column
        {
            get { return column; }
            set { column = value; }
        }

        public ColumnAttribute()
        {
            
        }
        public ColumnAttribute(string column)
        {
            this.column = column;
        }
    }
}
