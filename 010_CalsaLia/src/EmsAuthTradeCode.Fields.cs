/*
 * Partial part of EmsAuthTradeCode that holds its single _tradeCode string.
 */
namespace CalsaLia
{
	public partial class EmsAuthTradeCode
	{
		private string _tradeCode;
	}
}
