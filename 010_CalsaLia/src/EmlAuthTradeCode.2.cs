namespace CalsaLia
{
    /// <summary>
    /// Holds a single authorised trade code string.
    /// </summary>
    public class EmlAuthTradeCode
    {
        private string authCopTradeCode;
    }
}
