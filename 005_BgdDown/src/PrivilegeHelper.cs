/*
 * Declares an empty class with no fields, state or behavior.
 */
namespace BgdDown
{
    public class PrivilegeHelper
    {
    }
}
