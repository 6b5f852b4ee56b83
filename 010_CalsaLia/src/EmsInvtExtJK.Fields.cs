/*
 * Declares the private storage of EmsInvtExtJK as thirty-nine string fields, _extText01 to
 * _extText39. Each field is null until set, and no length or format rule is applied in this part.
 */
namespace CalsaLia
{
	/// <summary>
	/// Holds thirty-nine text fields. That is two more than EmsInvtExtCK, so the two types cannot
	/// be mapped field for field.
	/// </summary>
	public partial class EmsInvtExtJK
	{
		/// <summary>
		/// Names 01 to 37 match EmsInvtExtCK's field names exactly, so a copy by name between the
		/// two types covers those and leaves only the last two unmatched.
		/// </summary>
		private string _extText01;

		private string _extText02;

		private string _extText03;

		private string _extText04;

		private string _extText05;

		private string _extText06;

		private string _extText07;

		private string _extText08;

		private string _extText09;

		private string _extText10;

		private string _extText11;

		private string _extText12;

		private string _extText13;

		private string _extText14;

		private string _extText15;

		private string _extText16;

		private string _extText17;

		private string _extText18;

		private string _extText19;

		private string _extText20;

		private string _extText21;

		private string _extText22;

		private string _extText23;

		private string _extText24;

		private string _extText25;

		private string _extText26;

		private string _extText27;

		private string _extText28;

		private string _extText29;

		private string _extText30;

		private string _extText31;

		private string _extText32;

		private string _extText33;

		private string _extText34;

		private string _extText35;

		private string _extText36;

		private string _extText37;

		/// <summary>
		/// _extText38 and _extText39 have no same-named field in EmsInvtExtCK, so a name-based copy
		/// from the CK type leaves them null.
		/// </summary>
		private string _extText38;

		private string _extText39;
	}
}
