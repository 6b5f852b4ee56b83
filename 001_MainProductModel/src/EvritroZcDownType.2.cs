#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Values run 1 to 4, with no zero member.
    /// </summary>
    public enum EvritroZcDownType
    {
        ZcEms = 1,
        ZcEmsMx,
        ZcSmsCk,
        ZcSmsJk
    }
}
