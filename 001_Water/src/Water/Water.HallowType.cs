/*
 * Two hallow kinds: Normal_Type is 1 and Exp_Type follows as 2.
 */
namespace Water
{
	public enum HallowType
	{
		Normal_Type = 1,
		Exp_Type
	}
}
