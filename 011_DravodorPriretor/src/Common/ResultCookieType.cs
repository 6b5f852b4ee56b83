using System;

namespace Dravodor.Priretor.Common
{
	/// <summary>
	/// Response 返回Cookie 类型
	/// </summary>
	public enum ResultCookieType
	{
		/// <summary>
		///  Cookie内容设置为 String 数据格式
		/// </summary>
		String,
		/// <summary>
		/// Cookie数据设置为 CookieCollection数据格式
		/// </summary>
		CookieCollection,
	}
}
