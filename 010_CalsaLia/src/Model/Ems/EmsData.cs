/*
 * Holds a value string, an EmsHead, EmsRequestResult instances for EmsImg, EmsExg and EmsCm, and a
 * query option.
 */
namespace CalsaLia.Model.Ems
{
	/// <summary>
	/// data节点
	/// </summary>
	public class EmsData
	{
		private string value;
		private EmsHead head;
		private EmsRequestResult<EmsImg> imgResult;
		private EmsRequestResult<EmsExg> exgResult;
		private EmsRequestResult<EmsCm> cmResult;
		private EmsQueryDetailOption queryOption;
	}
}
