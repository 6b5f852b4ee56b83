/*
 * Groups a numeric code, a message, one JkFhHead and a list of JkFhRowItem rows.
 */
using System.Collections.Generic;
namespace CalsaLia.Belbevan.Model
{
	/// <summary>
	/// 进口返货请求结果
	/// </summary>
	public class JkFhRequestResult
	{
		private int code;
		private string message;
		private JkFhHead head;
		private List<JkFhRowItem> rows;
		private string detail;
	}
}
