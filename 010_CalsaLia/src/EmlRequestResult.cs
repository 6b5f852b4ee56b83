/*
 * Generic reply wrapper holding a status code, message, flag, total, a List<T> of rows and one T
 * item. T must be a reference type.
 */
using System.Collections.Generic;

namespace CalsaLia
{
	public class EmlRequestResult<T> where T : class
	{
		private int _code;

		private List<T> _rows;

		private int _total;

		private string _message;

		private string _flag;

		private T _data;
	}
}
