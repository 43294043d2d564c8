/*
 * Declares a tips view deriving from BaseTipsView, with no members.
 */
namespace Water
{
	public class FloatingInformationUIView : BaseTipsView
	{
	}
}
