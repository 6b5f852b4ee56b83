namespace CalsaLia
{
	/// <summary>
	/// Import-side counterpart of EmsInvtHeadCK: the head of one JK inventory record.
	/// </summary>
	public class EmsInvtHeadJK : EmsInvtHeadCK
	{
	}
}
