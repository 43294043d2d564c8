/*
 * Declares a view type deriving from BaseView; its body is empty.
 */
namespace Water
{
	public class FightEscortTipUIView : BaseView
	{
	}
}
