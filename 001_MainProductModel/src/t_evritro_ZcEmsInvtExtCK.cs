/*
 * Defines one goods-line record whose string properties are stored in SQLite through [Column] and,
 * where tagged [ExportExcel], written to a spreadsheet column under the given Chinese header; ID,
 * addTime and modfMarkcd are stored but have no export header.
 */
namespace MainProduct.Model
{

	/// <summary>
	/// 备案清单表体商品扩展库
	/// </summary>
	public partial class t_evritro_ZcEmsInvtExtCK : SqliteModelBase
	{
		[Column]
		public string ID { get; set; }
		[Column]
		[ExportExcel("预录入统一编号", 1)]
		public string seqNo { get; set; }

		[Column]
		[ExportExcel("序号", 1)]
		public string gdsSeqno { get; set; }
		
		[ExportExcel("备案序号", 1)]
				[Column]
				public string putrecSeqno { get; set; }
		
		[ExportExcel("商品料号", 1)]
				[Column]
				public string gdsMtno { get; set; }
		
		[ExportExcel("商品编码", 1)]
				[Column]
				public string gdecd { get; set; }
		[Column]
		[ExportExcel("商品名称", 1)]
		public string gdsNm { get; set; }
		[Column]
		[ExportExcel("规格型号", 1)]
		public string gdsSpcfModelDesc { get; set; }
		[Column]
		[ExportExcel("申报计量单位", 1)]
		public string dclUnitcd { get; set; }
		
		[ExportExcel("法定计量单位", 1)]
				[Column]
				public string lawfUnitcd { get; set; }
		[Column]
		[ExportExcel("原产国(地区)", 1)]
		public string natcd { get; set; }
		
		[ExportExcel("最终目的国(地区)", 1)]
				[Column]
				public string destinationNatcd { get; set; }
		/// <summary>
		/// Prices, quantities and weights are all held as strings, so this class does no numeric
		/// parsing, rounding or range checking; a value such as "12.50" is stored and exported
		/// exactly as it was set.
		/// </summary>
		[Column]
		[ExportExcel("企业申报单价", 1)]
		public string dclUprcAmt { get; set; }
		[Column]
		[ExportExcel("企业申报总价", 1)]
		public string dclTotalAmt { get; set; }
		
		[ExportExcel("币制", 1)]
				[Column]
				public string dclCurrcd { get; set; }
		[Column]
		[ExportExcel("法定数量", 1)]
		public string lawfQty { get; set; }
		[Column]
		[ExportExcel("申报数量", 1)]
		public string dclQty { get; set; }
		
		[ExportExcel("征免方式", 1)]
				[Column]
				public string lvyrlfModecd { get; set; }
		
		[ExportExcel("报关单商品序号", 1)]
				[Column]
				public string entryGdsSeqno { get; set; }
		[Column]
		public string addTime { get; set; }
		[Column]
		public string modfMarkcd { get; set; }
		/// <summary>
		/// dclCurrcdName uses the same header, 币制, as dclCurrcd. The same pairing holds for the
		/// unit, country and tax-mode names below, so an export carries both the code and its name
		/// under identical labels.
		/// </summary>
		[Column]
		[ExportExcel("币制", 1)]
		public string dclCurrcdName { get; set; }
		
		[ExportExcel("申报计量单位", 1)]
				[Column]
				public string dclUnitcdName { get; set; }
		[Column]
		[ExportExcel("法定计量单位", 1)]
		public string lawfUnitcdName { get; set; }
		[Column]
		[ExportExcel("原产国(地区)", 1)]
		public string natcdName { get; set; }
		[Column]
		[ExportExcel("最终目的国(地区)", 1)]
		public string destinationNatcdName { get; set; }
		[Column]
		[ExportExcel("征免方式", 1)]
		public string lvyrlfModecdName { get; set; }
		[Column]
		[ExportExcel("流转申报表序号", 1)]
		public string applyTbSeqno { get; set; }
		
		/// <summary>
		/// Only the name of the second legal unit is kept; unlike the first legal unit, it has no
		/// separate code property.
		/// </summary>
		[ExportExcel("法定第二计量单位", 1)]
				[Column]
				public string secdLawfUnitcdName { get; set; }
		
		[ExportExcel("第二法定数量", 1)]
				[Column]
				public string secdLawfQty { get; set; }
		
		[ExportExcel("重量比例因子", 1)]
				[Column]
				public string wtSfVal { get; set; }
		
		[ExportExcel("第一比例因子", 1)]
				[Column]
				public string fstSfVal { get; set; }
		
		[ExportExcel("第二比例因子", 1)]
				[Column]
				public string secdSfVal { get; set; }
		[Column]
		[ExportExcel("毛重", 1)]
		public string grossWt { get; set; }
		
		[ExportExcel("净重", 1)]
				[Column]
				public string netWt { get; set; }
		
		[ExportExcel("单耗版本号", 1)]
				[Column]
				public string ucnsVerno { get; set; }
		[Column]
		[ExportExcel("归类标志", 1)]
		public string clyMarkcdName { get; set; }
		
		/// <summary>
		/// param3 is exported under the header 自动备案序号 despite its generic property name.
		/// </summary>
		[ExportExcel("自动备案序号", 1)]
				[Column]
				public string param3 { get; set; }

	}
}
