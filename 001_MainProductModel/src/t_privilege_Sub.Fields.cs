namespace MainProduct.Model
{
    /// <summary>
    /// 操作零件模型(模块子项)
    /// </summary>
    public partial class t_privilege_Sub: SqliteModelBase
    {
        /// <summary>
        /// 操作许可证编码(类名)
        /// </summary>
        private string _strCode;
        /// <summary>
        /// 操作许可证等级(操作优先级)
        /// </summary>
        private int _nLevel;
        
        /// <summary>
        /// 操作许可证类型(模块、方法或Ribbon菜单)
        /// </summary>
        private string _strPrivilegeType;
        /// <summary>
        /// 操作名称(子项操作名称)
        /// </summary>
        private string _strName;
        /// <summary>
        /// 父ID(主题名称)
        /// </summary>
        private int _nParentID;
        /// <summary>
        /// 是否可用
        /// </summary>
        private bool _bIsEnable;
        /// <summary>
        /// Form对应XML配置文件路径(主要用于Ribbon)
        /// </summary>
        private string _strXmlPath;
        /// <summary>
        /// 按钮名称
        /// </summary>
        private string _strButtonName;
        /// <summary>
        /// 按钮的方法
        /// </summary>
        private string _strButtonMethod;
        /// <summary>
        /// 备注
        /// </summary>
        private object _nMemo;
    }
}
