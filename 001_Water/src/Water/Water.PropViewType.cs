/*
 * Two view kinds: MainProp is 1 and ViceProp is 2, so zero is unnamed.
 */
namespace Water
{
	public enum PropViewType
	{
		MainProp = 1,
		ViceProp
	}
}
