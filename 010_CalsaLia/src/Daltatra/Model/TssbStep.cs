/*
 * Steps are numbered 1 to 4, so the default value 0 names no member.
 */
namespace CalsaLia.Daltatra.Model
{
    public enum TssbStep
    {
        Jc = 1,
        Dsb = 2,
        Sb = 3,
        Ysb = 4,
    }
}
