/*
 * Describes one privilege header row: its ID, privilege type, version and memo, each a plain
 * get/set pair marked with [Column].
 */

namespace MainProduct.Model
{
    /// <summary>
    /// 权限表头
    /// </summary>
    public partial class t_privilege_Head : SqliteModelBase
    {
        private string _ID;
        /// <summary>
        /// 表头ID
        /// </summary>
        [Column]
        public string ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// privilegeType is a plain int with no range check, and the body rows carry a field of the
        /// same name.
        /// </summary>
        private int _privilegeType;
        /// <summary>
        /// 权限类型
        /// </summary>
        [Column]
        public int privilegeType { get { return _privilegeType; } set { _privilegeType = value; } }

        /// <summary>
        /// No code in this class compares this version with PrivilegeReturn.PrivilegeVersion.
        /// </summary>
        private int _version;
        /// <summary>
        /// 权限版本号
        /// </summary>
        [Column]
        public int version { get { return _version; } set { _version = value; } }

        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        [Column]
        public string memo { get { return _memo; } set { _memo = value; } }
    }
}
