#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Values are 1, 2 and 3, with no zero member, so default(EvritroDownType) matches no name.
    /// </summary>
    public enum EvritroDownType
    {
        Eml = 1,
        SmsCk,
        SmsJk
    }
}
