/*
 * Pairs a privilege version number with its list of privilege body rows; pList stays null until it
 * is assigned.
 */
using System.Collections.Generic;
using MainProduct.Model;

namespace MainProduct.Model
{
    /// <summary>
    /// 权限集合
    /// </summary>
    public partial class PrivilegeReturn
    {
        private int _PrivilegeVersion;
        public int PrivilegeVersion { get { return _PrivilegeVersion; } set { _PrivilegeVersion = value; } }
        private List<t_privilege_Sub> _pList;
        public List<t_privilege_Sub> pList { get { return _pList; } set { _pList = value; } }
    }
}
