/*
 * The innermost level of the check-channel chain, holding only a cargoname string.
 */
namespace CalsaLia
{
    public class BgdRetCheckChannelPidData
    {
        private string cargoname;
    }
}
