/*
 * Describes one record with a public orderId and nineteen private string slots, _itemText01 to
 * _itemText19. orderId is the only member that code outside the class can read or set, and every
 * field starts null until it is assigned.
 */
namespace CalsaLia
{
	public class EmlItem
	{
		/// <summary>
		/// 发票流水号（明细查询按它取 ofcInvoiceNo）
		/// </summary>
		public string orderId { get; set; }

		private string _itemText01;

		private string _itemText02;

		private string _itemText03;

		private string _itemText04;

		private string _itemText05;

		private string _itemText06;

		private string _itemText07;

		private string _itemText08;

		private string _itemText09;

		private string _itemText10;

		private string _itemText11;

		private string _itemText12;

		private string _itemText13;

		private string _itemText14;

		private string _itemText15;

		private string _itemText16;

		private string _itemText17;

		private string _itemText18;

		private string _itemText19;
	}
}
