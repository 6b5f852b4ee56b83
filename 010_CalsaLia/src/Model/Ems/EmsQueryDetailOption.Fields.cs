/*
 * Holds a string key and four int options that default to 0.
 */
namespace CalsaLia.Model.Ems
{
	/// <summary>
	/// 转关申报单查询模型
	/// </summary>
	public partial class EmsQueryDetailOption
	{
		private string key;
		private int option1;
		private int option2;
		private int option3;
		private int option4;
	}
}
