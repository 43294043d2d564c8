/*
 * A single member, ResourceClassType_UnSee, fixed at 100.
 */
namespace Water
{
	public enum ItemSection
	{
		ResourceClassType_UnSee = 100
	}
}
