/*
 * Twenty private strings, _acmpText01 to _acmpText20, make up one EmsInvtAcmp entry. Lists of this
 * type appear in EmsInvtAcmpData, EmsInvtDataJK, EmsInvtDataCK and as
 * EmsInvtData.EassemblyAcmpBodyList.
 */
namespace CalsaLia
{
	public partial class EmsInvtAcmp
	{
		private string _acmpText01;

		private string _acmpText02;

		private string _acmpText03;

		private string _acmpText04;

		private string _acmpText05;

		private string _acmpText06;

		private string _acmpText07;

		private string _acmpText08;

		private string _acmpText09;

		private string _acmpText10;

		private string _acmpText11;

		private string _acmpText12;

		private string _acmpText13;

		private string _acmpText14;

		private string _acmpText15;

		private string _acmpText16;

		private string _acmpText17;

		private string _acmpText18;

		private string _acmpText19;

		private string _acmpText20;
	}
}
