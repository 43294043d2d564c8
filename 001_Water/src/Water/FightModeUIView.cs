/*
 * A BaseView subclass that declares no fields or methods here.
 */
namespace Water
{
	public class FightModeUIView : BaseView
	{
	}
}
