using System;

namespace Water
{
	/// <summary>
	/// The hover bar over the main and panel layers. It shows for a top view whose ViewHoverType is
	/// not UnShow; CloseHandle is what its close button calls.
	/// </summary>
	public class HoverViewLayerViewUI : BaseView
	{
		public Action CloseHandle;

		public void UITypeBeChange(BaseView view_)
		{
			visible = view_ != null && view_.ViewHoverType != HoverViewType.UnShow;
		}
	}
}
