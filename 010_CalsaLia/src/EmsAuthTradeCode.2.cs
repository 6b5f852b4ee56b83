namespace CalsaLia
{
	/// <summary>
	/// Holds a single trade code string. It stays null until something assigns it.
	/// </summary>
	public class EmsAuthTradeCode
	{
		private string _tradeCode;
	}
}
