/*
 * Gathers the inputs for a paged commodity code search: the kind of query, the code with its sz
 * attribute, and the paging settings.
 */

namespace CalsaLia.Daltatra.Model.Other
{
	public partial class QueryCmCodeListOptions
	{
		/// <summary>商品编码查询类型</summary>
		public CmCodeType cmCodeType { get; set; }
		/// <summary>商品编码</summary>
		public string code { get; set; }
		/// <summary>商品编码对应的属性</summary>
		public string sz { get; set; }
		/// <summary>分页对象</summary>
		public PageOptions pageOption { get; set; }
	}
}
