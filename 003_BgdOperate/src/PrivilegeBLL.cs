/*
 * Menu privilege check for the declaration screens. The host lists, after login, the menu codes
 * the user may not open; a listed code is refused and any other code is allowed, the same rule the
 * main window uses to hide its menu items.
 */
using System.Collections.Generic;

namespace BgdOperate
{
    public class PrivilegeBLL
    {
        /// <summary>
        /// 无权限的菜单编码
        /// </summary>
        public static List<string> NoPrivilegeCodes = new List<string>();

        /// <summary>
        /// 判断菜单权限
        /// </summary>
        /// <param name="menuCode">菜单编码，如BgdDown_Index</param>
        /// <returns>有权限返回true</returns>
        public static bool 判断菜单权限(string menuCode)
        {
            return !NoPrivilegeCodes.Contains(menuCode);
        }
    }
}
