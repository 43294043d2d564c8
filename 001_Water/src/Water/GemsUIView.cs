/*
 * Declares GemsUIView, which takes every member from BaseView and adds none.
 */
namespace Water
{
	public class GemsUIView : BaseView
	{
	}
}
