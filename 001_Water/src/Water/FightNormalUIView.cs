/*
 * Declares a view type deriving from BaseView; it adds no members.
 */
namespace Water
{
	public class FightNormalUIView : BaseView
	{
	}
}
