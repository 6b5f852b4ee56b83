namespace MainProduct.Model
{
    /// <summary>
    /// A name/value configuration entry. Values are stored as strings, so callers must parse typed
    /// settings themselves.
    /// </summary>
    public class t_syscofig : SqliteModelBase
    {
        /// <summary>
        /// 配置文件关键字值
        /// </summary>
        private string _nameInfo;
        /// <summary>
        /// 配置默认值
        /// </summary>
        private string _valueInfo;
        /// <summary>
        /// 配置属性描述值
        /// </summary>
        private string _memo;
    }
}
