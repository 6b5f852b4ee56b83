namespace CalsaLia.Model.Ems
{
	/// <summary>
	/// 转关申报单data节点
	/// </summary>
	public partial class EmsHeadData
	{
		/// <summary>
		/// The only member is the header, so this node holds no goods, documents or query options.
		/// </summary>
		private EmsHead head;
	}
}
