/*
 * Partial part of EmsAuthTradeCodeData that keeps EmsAuthTradeCode entries in a _rows list.
 */
using System.Collections.Generic;

namespace CalsaLia
{
	public partial class EmsAuthTradeCodeData
	{
		private List<EmsAuthTradeCode> _rows;
	}
}
