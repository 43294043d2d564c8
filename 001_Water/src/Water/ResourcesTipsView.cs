/*
 * A tips view adding no members, so it behaves exactly as BaseTipsView.
 */
namespace Water
{
	public class ResourcesTipsView : BaseTipsView
	{
	}
}
