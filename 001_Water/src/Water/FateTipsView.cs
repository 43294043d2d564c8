/*
 * A BaseTipsView subclass with an empty body and no members.
 */
namespace Water
{
	public class FateTipsView : BaseTipsView
	{
	}
}
