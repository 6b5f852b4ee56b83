/*
 * Holds four string fields for one pack entry, declared in this Fields part of the partial class.
 */
namespace CalsaLia
{
    public partial class BgdOtherPacksData
    {
        private string itemNotes;
        private string pkType;
        private string pkWeight;
        private string pkNotes;
    }
}
