/*
 * A view type that adds no members to what it inherits from BaseView.
 */
namespace Water
{
	public class CommonGetRewardPreviewCom : BaseView
	{
	}
}
