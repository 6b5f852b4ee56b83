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

		/// <summary>
		/// Head fields of the ems_view_doc reply that EmsInvtHelper checks and saves.
		/// </summary>
		public string ENT_CIQ_CODE { get; set; }

		public string ENT_CIQ_NAME { get; set; }

		public string IE_IMG { get; set; }

		public string COPNO { get; set; }

		public string COPNO_VERSION { get; set; }

		public string CREATE_TIME { get; set; }

		public string DOC_NUMBER { get; set; }

		public System.Collections.Generic.List<EmsInvtAcmp> EassemblyAcmpBodyList { get; set; }
	}
}
