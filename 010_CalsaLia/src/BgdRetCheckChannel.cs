/*
 * The result of a check for one entryId: result and message strings plus a BgdRetCheckChannelData
 * that holds the event list.
 */
namespace CalsaLia
{
    public class BgdRetCheckChannel
    {
        private string entryId;
        private string result;
        private string message;
        private BgdRetCheckChannelData data;

    }

}
