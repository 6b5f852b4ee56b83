/*
 * Wraps an EmlHead with declDate, declTime and declType strings.
 */
namespace CalsaLia
{
    public partial class EmlHeadData
    {
        private EmlHead emsHead;
        private string declDate;
        private string declTime;
        private string declType;
    }
}
