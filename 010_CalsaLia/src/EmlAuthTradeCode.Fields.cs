/*
 * A single authCopTradeCode string, declared in this Fields part of the partial class.
 */
namespace CalsaLia
{
    public partial class EmlAuthTradeCode
    {
        private string authCopTradeCode;
    }
}
