namespace MainProduct.Model
{
    /// <summary>
    /// 权限类型
    /// </summary>
    public enum PrivilegeType
    {
        /// <summary>
        /// 个单权限类型
        /// </summary>
        GdzsPrivilege = 1,
        /// <summary>
        /// 公司权限类型
        /// </summary>
        GszsPrivilege = 2,
        /// <summary>
        /// 加工贸易权限类型
        /// </summary>
        EvritroPrivilege = 3
    }

}
