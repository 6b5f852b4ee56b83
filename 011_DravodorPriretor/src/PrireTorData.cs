/*
 * Lists NONE and four variants; NONE has value zero, so an unassigned field defaults to it.
 */
namespace Dravodor.Priretor
{
	public enum PrireTorData
	{
		NONE,
		Variant1,
		Variant2,
		Variant3,
		Variant4,
	}
}
