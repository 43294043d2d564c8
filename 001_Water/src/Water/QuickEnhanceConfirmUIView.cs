/*
 * A view that declares nothing; BaseView supplies all it does.
 */
namespace Water
{
	public class QuickEnhanceConfirmUIView : BaseView
	{
	}
}
