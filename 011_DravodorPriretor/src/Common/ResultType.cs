/*
 * Picks the response result form; String has value zero, so an unset field defaults to String.
 */
using System;

namespace Dravodor.Priretor.Common
{
	/// <summary>
	/// Http Response 返回的数据类型
	/// </summary>
	public enum ResultType
	{
		String = 0,
		Byte = 1,
	}
}
