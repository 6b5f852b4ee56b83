/*
 * Two text fields of one EmsInvtCbecBill. EmsInvtDataJK and EmsInvtDataCK each keep a list of
 * these.
 */
namespace CalsaLia
{
	public partial class EmsInvtCbecBill
	{
		private string _billText1;

		private string _billText2;
	}
}
