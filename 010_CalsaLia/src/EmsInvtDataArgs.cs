/*
 * Event arguments that carry a _message, an EmsInvtData result and a _seqNo string.
 */
using CalsaLia.Model;
using System;
using System.Runtime.CompilerServices;

namespace CalsaLia
{
	public partial class EmsInvtDataArgs : EventArgs
	{
		private string _message;

		private EmsInvtData _data;

		private string _seqNo;
	}
}
