/*
 * Numbered from 1, so an unset value, default 0, matches no member.
 */
namespace MainProduct.Model
{
    public enum EvritroDownType
    {
        Eml = 1,
        SmsCk = 2,
        SmsJk = 3,
    }
}
