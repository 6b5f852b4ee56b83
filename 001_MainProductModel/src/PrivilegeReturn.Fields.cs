/*
 * An integer code plus a list of t_privilege_Sub, the same element type that Global keeps.
 */
using System.Collections.Generic; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class PrivilegeReturn
    {
        private int code;

        private List<t_privilege_Sub> privileges;
    }
}
