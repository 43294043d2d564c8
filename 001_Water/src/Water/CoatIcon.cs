using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// One coat's icon on the coat screen: the coat it shows, its own button and its red dot.
	/// </summary>
	public class CoatIcon : UIBaseComponent
	{
		public CoatServerData coat;

		public void ShowCoat(CoatServerData coat_)
		{
			UpdateCoat(coat_);
		}

		public void UpdateCoat(CoatServerData coat_)
		{
			coat = coat_;
			ReddotCheck();
		}

		/// <summary>
		/// A disabled icon no longer answers its own clicks (the screen's tabs select coats instead).
		/// </summary>
		public void DisableSelfButton(bool disable_)
		{
			var button = GetComponent<Button>();
			if (button != null)
			{
				button.enabled = !disable_;
			}
		}

		/// <summary>
		/// Red dot on while the coat can level up or star up.
		/// </summary>
		public void ReddotCheck()
		{
			RedDotReminderHandle.RedDotHandle(coat != null && coat.IsCanRedDotReminder(0), transform);
		}
	}
}
