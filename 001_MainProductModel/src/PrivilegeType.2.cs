#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// GszsPrivilege is implicitly 2. There is no zero member.
    /// </summary>
    public enum PrivilegeType
    {
        GdzsPrivilege = 1,
        GszsPrivilege,
        EvritroPrivilege = 3
    }
}
