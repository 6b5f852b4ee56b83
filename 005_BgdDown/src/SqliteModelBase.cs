using System.Data.SQLite;

namespace BgdDown
{
    /// <summary>
    /// 报关单报边Sqlite数据连接类
    /// </summary>
    public class SqliteModelBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SqliteModelBase()
        {
        }

        /// <summary>
        /// 表名，默认为类名
        /// </summary>
        public virtual string TableName
        {
            get { return GetType().Name; }
        }
    }
}
