/*
 * Declares a view type deriving from BaseView, with an empty body.
 */
namespace Water
{
	public class FightJiHuoUIView : BaseView
	{
	}
}
