/*
 * Twenty-one private strings, _decHeadText01 to _decHeadText21, form the dec head that an
 * EmsInvtDataCK stores in its _decHead field. EmsInvtDecHeadJK declares the same twenty-one names,
 * so the CK and JK sides line up field by field.
 */
namespace CalsaLia
{
	public partial class EmsInvtDecHeadCK
	{
		private string _decHeadText01;

		private string _decHeadText02;

		private string _decHeadText03;

		private string _decHeadText04;

		private string _decHeadText05;

		private string _decHeadText06;

		private string _decHeadText07;

		private string _decHeadText08;

		private string _decHeadText09;

		private string _decHeadText10;

		private string _decHeadText11;

		private string _decHeadText12;

		private string _decHeadText13;

		private string _decHeadText14;

		private string _decHeadText15;

		private string _decHeadText16;

		private string _decHeadText17;

		private string _decHeadText18;

		private string _decHeadText19;

		private string _decHeadText20;

		private string _decHeadText21;
	}
}
