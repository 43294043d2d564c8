/*
 * Declares HallowUIView as a BaseView that adds no fields or methods.
 */
namespace Water
{
	public class HallowUIView : BaseView
	{
	}
}
