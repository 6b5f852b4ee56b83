namespace CalsaLia
{
	/// <summary>
	/// _ieFlag sits beside two payload fields. Nothing shown here keeps them consistent, so either
	/// payload may be null.
	/// </summary>
	public class EmsInvtData
	{
		private string _ieFlag;

		private EmsInvtDataJK _importData;

		private EmsInvtDataCK _exportData;
	}
}
