/*
 * Holds export settings for rows of type T: a SQL where condition and a table name.
 */
namespace MainProduct.Model
{
    /// <summary>
    /// 导出Excel文件配置信息的类
    /// </summary>
    public partial class ExportConfig<T>
    {
        private string _Where;
        public string TableName
        {
            get
            {
                // Short type name without namespace, e.g. ExportConfig<Table_Column> gives
                // "Table_Column".
                return typeof(T).Name;
            }
        }

        /// <summary>
        /// 查询条件，sql where 条件
        /// </summary>
        public string Where
        {
            get { return _Where; }
            set { _Where = value; }
        }
    }
}
