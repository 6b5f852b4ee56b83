/*
 * Values run 1 to 4, so the default 0 names no member.
 */
namespace MainProduct.Model
{
    public enum EvritroZcDownType
    {
        ZcEms = 1,
        ZcEmsMx = 2,
        ZcSmsCk = 3,
        ZcSmsJk = 4,
    }
}
