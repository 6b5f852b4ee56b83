/*
 * Groups a list of EmsInvtAcmp entries with three separate text strings.
 */
using System.Collections.Generic;

namespace CalsaLia
{
	public partial class EmsInvtAcmpData
	{
		private List<EmsInvtAcmp> _acmpList;

		private string _text1;

		private string _text2;

		private string _text3;
	}
}
