/*
 * Partial EventArgs subclass that pairs a _message string with an EmsData payload.
 */
using CalsaLia.Model.Ems;
using System;
using System.Runtime.CompilerServices;

namespace CalsaLia
{
	public partial class EmsDataArgs : EventArgs
	{
		private string _message;

		private EmsData _data;
	}
}
