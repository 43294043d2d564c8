namespace Water
{
	/// <summary>
	/// Counts the loads the player waits for; the wait-for-server view shows while any is pending.
	/// </summary>
	public class WaitingForClientAction
	{
		public static readonly WaitingForClientAction Instance = new WaitingForClientAction();

		private int _waitCnt;

		public void ShowWaitView()
		{
			++_waitCnt;
			setViewVisible(true);
		}

		public void HideWaitView()
		{
			if (_waitCnt > 0 && --_waitCnt == 0)
			{
				setViewVisible(false);
			}
		}

		private static void setViewVisible(bool visible_)
		{
			var view = UIManager.Instance.WaitForServerUIView;
			if (view)
			{
				view.visible = visible_;
			}
		}
	}
}
