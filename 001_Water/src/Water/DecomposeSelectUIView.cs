/*
 * Declares a view type on BaseView; its body is empty.
 */
namespace Water
{
	public class DecomposeSelectUIView : BaseView
	{
	}
}
