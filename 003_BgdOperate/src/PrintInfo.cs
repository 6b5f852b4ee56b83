/*
 * A plain data holder for one declaration. It has settable string properties for the header and a
 * list of line items. It has no logic, defaults or validation, so whatever fills it decides every
 * value that gets printed.
 */
using System.Collections.Generic;

namespace BgdOperate
{
	public class PrintInfo
	{
		/// <summary>
		/// The class never initialises this, so it stays null until a caller assigns a list.
		/// Readers must handle both null and empty.
		/// </summary>
		public List<PrintInfoItem> PrintItems { get; set; }

		public string TipWatermark { get; set; }

		public string ApplicationNo { get; set; }

		public string CustomsNo { get; set; }

		public string Ka_Name { get; set; }

		public string HolderCreditCode { get; set; }

		public string Jnfhr_Name { get; set; }

		public string Ka_Code { get; set; }

		public string Ka_Name2 { get; set; }

		public string OutboundDate { get; set; }

		public string DeclareDate { get; set; }

		public string FilingNo { get; set; }

		public string OverseasConsignee { get; set; }

		/// <summary>
		/// Each _Code property and its _Name partner are set separately, and nothing here keeps the
		/// pair consistent.
		/// </summary>
		public string Ysfs_Code { get; set; }

		public string Ysfs_Name { get; set; }

		public string ConveyanceVoyageNo { get; set; }

		public string BillOfLadingNo { get; set; }

		public string GoodsStoragePlace { get; set; }

		public string Qyg_Code { get; set; }

		public string Qyg_Name { get; set; }

		public string ProducerCreditCode { get; set; }

		public string Scxsdw_Name { get; set; }

		public string Jgfs_Code { get; set; }

		public string Jgfs_Name { get; set; }

		public string Zmxz_Code { get; set; }

		public string Zmxz_Name { get; set; }

		public string LicenseNo { get; set; }

		public string ContractSerial { get; set; }

		public string Myg_Code { get; set; }

		public string Myg_Name { get; set; }

		public string Ydg_Code { get; set; }

		public string Ydg_Name { get; set; }

		public string Zyg_Code { get; set; }

		public string Zyg_Name { get; set; }

		public string Ljka_Code { get; set; }

		public string Ljka_Name { get; set; }

		public string Bzzl_Code { get; set; }

		public string Bzzl_Name { get; set; }

		/// <summary>
		/// Counts, weights and charges are strings, so no number format, unit or range is enforced.
		/// Text is held exactly as set.
		/// </summary>
		public string PieceCount { get; set; }

		public string NetWeight { get; set; }

		public string GrossWeight { get; set; }

		public string Cjfs_Code { get; set; }

		public string Cjfs_Name { get; set; }

		public string Freight { get; set; }

		public string Insurance { get; set; }

		public string MiscFee { get; set; }

		public string AttachedDocuments { get; set; }

		/// <summary>
		/// The confirmation flags below are strings as well, so the code that sets and prints them
		/// decides which values mean yes or no.
		/// </summary>
		public string MarksAndRemarks { get; set; }

		public string ConfirmSpecialRelation { get; set; }

		public string ConfirmPriceInfluence { get; set; }

		public string ConfirmPayment { get; set; }

		public string SelfDeclarePay { get; set; }

		public string ReporterId { get; set; }

		public string ReportingUnit { get; set; }
	}
}
