/*
 * Pairs the text shown in a drop-down list with the value it stands for.
 */

namespace CalsaLia.Daltatra.Model.Other
{
	public partial class ComboxData
	{
		/// <summary>界面显示的名称</summary>
		public string text { get; set; }
		/// <summary>对应的值</summary>
		public string value { get; set; }				
	}
}
