
namespace CalsaLia.Daltatra.Model.Other
{
	/// <summary>地区数据</summary>
	public partial class DqCode
	{
		/// <summary>地区代码</summary>
		public string dqdm { get; set; }
		/// <summary>地区名称</summary>
		public string dmmc { get; set; }
	}
}
