/*
 * One event entry of string fields, whose oldDataJson is a nested BgdRetCheckChannelPidData object
 * rather than a string.
 */
namespace CalsaLia
{
    public class BgdRetCheckChannelPid
    {
        private string pid;
        private string judge;
        private string rKpid;
        private BgdRetCheckChannelPidData oldDataJson;
        private string id;
        private string state;
    }
}
