/*
 * Declares HallowInfoUIView, which takes every member from BaseView and adds none.
 */
namespace Water
{
	public class HallowInfoUIView : BaseView
	{
	}
}
