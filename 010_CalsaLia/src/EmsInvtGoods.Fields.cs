/*
 * Declares the private storage of one goods row as thirty string fields, _goodsText01 to
 * _goodsText30. Each starts null, and no type or length rule is applied here.
 */
namespace CalsaLia
{
	/// <summary>
	/// Holds thirty text fields. This one type is used in the goods lists of both EmsInvtDataJK and
	/// EmsInvtDataCK.
	/// </summary>
	public partial class EmsInvtGoods
	{
		/// <summary>
		/// The _goodsText prefix differs from the _extText fields of the ext types, so no goods
		/// field shares a name with an ext field.
		/// </summary>
		private string _goodsText01;

		private string _goodsText02;

		private string _goodsText03;

		private string _goodsText04;

		private string _goodsText05;

		private string _goodsText06;

		private string _goodsText07;

		private string _goodsText08;

		private string _goodsText09;

		private string _goodsText10;

		private string _goodsText11;

		private string _goodsText12;

		private string _goodsText13;

		private string _goodsText14;

		private string _goodsText15;

		private string _goodsText16;

		private string _goodsText17;

		private string _goodsText18;

		private string _goodsText19;

		private string _goodsText20;

		private string _goodsText21;

		private string _goodsText22;

		private string _goodsText23;

		private string _goodsText24;

		private string _goodsText25;

		private string _goodsText26;

		private string _goodsText27;

		private string _goodsText28;

		private string _goodsText29;

		private string _goodsText30;
	}
}
