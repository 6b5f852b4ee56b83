/*
 * Holds running totals read from the last row of a declared-goods table, plus the check
 * conclusion; amounts are non-nullable decimals, so missing totals read as zero.
 */
using CalsaLia.Daltatra.Model.Print;

namespace CalsaLia.Daltatra.Model.Print
{
	public partial class JhmxsbSummation
	{
		/// <summary>数据来自表格的最后一行。累计完税价格</summary>
		public decimal amt { get; set; }
		/// <summary>校验结果结论</summary>
		public string resultCode { get; set; }
		/// <summary>数据来自表格的最后一行。累计数量</summary>
		public decimal quantity { get; set; }
		/// <summary>数据来自表格的最后一行。累计货物税</summary>
		public decimal se { get; set; }
		/// <summary>数据来自表格的最后一行。累计税费总额</summary>
		public decimal tsAmt { get; set; }
	}
}
