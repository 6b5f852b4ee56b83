/*
 * Lists NONE and the four record kinds (预收货款, 已收货款, 预付货款, 已付货款); NONE has value zero,
 * so an unassigned field defaults to it.
 */
namespace Dravodor.Priretor
{
	public enum PrireTorData
	{
		NONE,
		YSHK,
		YQSK,
		YFHK,
		YQFK,
	}
}
