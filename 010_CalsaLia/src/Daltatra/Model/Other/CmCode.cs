/*
 * Describes one tariff entry for a customs commodity code: its name, unit, rates, flags and the
 * dates its rate applies between.
 */

namespace CalsaLia.Daltatra.Model.Other
{
	public partial class CmCode
	{
		/// <summary>暂定税率</summary>
		public string tsflag { get; set; }
		/// <summary>单位</summary>
		public string unit { get; set; }
		/// <summary>名称</summary>
		public string cmname { get; set; }
		/// <summary>税率生效开始时间</summary>
		public string stDate { get; set; }
		/// <summary>
		/// This field, cjdl and tsl are decimals, while the flags and the effective dates are kept
		/// as strings, not parsed.
		/// </summary>
		public decimal clde { get; set; }
		/// <summary>暂定税率设置</summary>
		public string zsslSet { get; set; }
		public string bcflag { get; set; }
		/// <summary>税率生效结束时间</summary>
		public string endDate { get; set; }
		public decimal cjdl { get; set; }
		/// <summary>海关编码</summary>
		public string code { get; set; }
		public string sz { get; set; }
		public decimal tsl { get; set; }
		/// <summary>备注</summary>
		public string note { get; set; }
		public string cmcode { get; set; }
		public string splb { get; set; }
		/// <summary>标准税率</summary>
		public string stdflag { get; set; }
	}
}
