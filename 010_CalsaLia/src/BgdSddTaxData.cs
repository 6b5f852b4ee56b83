/*
 * Holds seven string fields for one pack entry; BgdSddTaxInfo keeps these in its otherPacks list.
 */
namespace CalsaLia
{
    public partial class BgdSddTaxData
    {
        private string otherPackCount;
        private string otherPackType;
        private string wkPackNo;
        private string ptNo;
        private string ptType;
        private string transMode;
        private string weight;
    }
}
