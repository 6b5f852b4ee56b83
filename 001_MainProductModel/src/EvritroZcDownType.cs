/*
 * Values run 1 to 6, so the default 0 names no member.
 */
namespace MainProduct.Model
{
    public enum EvritroZcDownType
    {
        ZcEms = 1,
        ZcEmsMx = 2,
        ZcSmsCk = 3,
        ZcSmsJk = 4,
        更新 = 5,
        下载 = 6,
    }
}
