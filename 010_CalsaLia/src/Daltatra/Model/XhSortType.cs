/*
 * Two sort choices, with Type0 equal to 0, the default.
 */
namespace CalsaLia.Daltatra.Model
{
    public enum XhSortType
    {
        Type0 = 0,
        Type1 = 1,
    }
}
