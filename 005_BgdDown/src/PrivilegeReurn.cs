/*
 * Pairs an integer version with a list of Privilege rules. Both are exposed through plain getters
 * and setters marked not to be inlined, so each access stays a real method call and no value is
 * checked or changed on the way in or out.
 */
using System.Collections.Generic;

namespace BgdDown
{
    public class PrivilegeReurn
    {
        private int privilegeVersion;
        /// <summary>
        /// Starts as null because nothing here creates the list, so readers must check for null
        /// before iterating it.
        /// </summary>
        private List<Privilege> privilegeList;

        public int PrivilegeVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return privilegeVersion;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                privilegeVersion = value;
            }
        }

        /// <summary>
        /// Reflection-based mapping sees this list under the property name pList, not under its
        /// field's name.
        /// </summary>
        public List<Privilege> pList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return privilegeList;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                privilegeList = value;
            }
        }
    }
}
