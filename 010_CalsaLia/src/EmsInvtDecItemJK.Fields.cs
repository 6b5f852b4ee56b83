/*
 * Twenty-five private strings, _decItemText01 to _decItemText25, describe one dec item.
 * EmsInvtDataJK holds many of these in _decItemList, one object per item, and EmsInvtDecItemCK
 * repeats the same twenty-five names. Every field is a string, so any numeric or coded value is
 * carried as text.
 */
namespace CalsaLia
{
	public partial class EmsInvtDecItemJK
	{
		private string _decItemText01;

		private string _decItemText02;

		private string _decItemText03;

		private string _decItemText04;

		private string _decItemText05;

		private string _decItemText06;

		private string _decItemText07;

		private string _decItemText08;

		private string _decItemText09;

		private string _decItemText10;

		private string _decItemText11;

		private string _decItemText12;

		private string _decItemText13;

		private string _decItemText14;

		private string _decItemText15;

		private string _decItemText16;

		private string _decItemText17;

		private string _decItemText18;

		private string _decItemText19;

		private string _decItemText20;

		private string _decItemText21;

		private string _decItemText22;

		private string _decItemText23;

		private string _decItemText24;

		private string _decItemText25;
	}
}
