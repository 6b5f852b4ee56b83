/*
 * Pairs a body string with a hash string; BgdNoticePdfResponse keeps a list of these in files.
 */
namespace CalsaLia
{
    public partial class BgdNoticePdfItem
    {
        private string body;
        private string hash;
    }
}
