/*
 * Groups a numeric code, a message, one CkShHead and a list of CkShRowItem rows.
 */
using System.Collections.Generic;
namespace CalsaLia.Belbevan.Model
{
	/// <summary>
	/// 运抵_通用请求结果
	/// </summary>
	public class CkShRequestResult
	{
		private int code;
		private string message;
		private CkShHead head;
		private List<CkShRowItem> rows;
		private string detail;
	}
}
