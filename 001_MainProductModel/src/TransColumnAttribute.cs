/*
 * Names the source property or field that ExpressionGenericMapper reads for the marked target
 * member, in place of the same-named one.
 */
namespace MainProduct.Model
{
    /// <summary>
    /// 用于无关系两个对象的转换，此对象中定义的属性为另一个类的字段属性
    /// </summary>
    public partial class TransColumnAttribute : System.Attribute
    {
        private string column;

        public string Column
        {
            get { return column; }
            set { column = value; }
        }

        public TransColumnAttribute(string column)
        {
            this.column = column;
        }
    }
}
