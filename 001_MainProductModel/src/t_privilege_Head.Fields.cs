namespace MainProduct.Model
{
    /// <summary>
    /// 操作模块模型(菜单操作)
    /// </summary>
    public partial class t_privilege_Head:SqliteModelBase
    {
        /// <summary>
        /// 操作名称(按钮名称)
        /// </summary>
        private string _strName;
        /// <summary>
        /// 显示类型
        /// </summary>
        private int _nShowType;
        /// <summary>
        /// 操作类型
        /// </summary>
        private int _nType;
        /// <summary>
        /// 操作限制类型
        /// </summary>
        private string _strMethodType;
    }
}
