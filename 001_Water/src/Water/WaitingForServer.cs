using UnityEngine.Events;

namespace Water
{
	/// <summary>
	/// Counts the requests that wait for the server's answer. Start begins a wait whose actions run when End
	/// closes it.
	/// </summary>
	public class WaitingForServer
	{
		private static WaitingForServer _instance;
		public static WaitingForServer Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new WaitingForServer();
				}
				return _instance;
			}
		}

		/// <summary>Waits open now.</summary>
		public int waitCnt;
		/// <summary>Run by End once no wait is open.</summary>
		public UnityAction actions;

		/// <summary>Opens a wait, shown to the player or not, whose end runs actions_.</summary>
		public void Start(UnityAction actions_, bool showNotice_)
		{
			actions = actions_;
			if (showNotice_)
			{
				ShowWaitServer();
			}
			else
			{
				ShowWaitServerWithoutNotice();
			}
		}

		public void ShowWaitServer()
		{
			++waitCnt;
		}

		public void ShowWaitServerWithoutNotice()
		{
			++waitCnt;
		}

		public void HideWaitServer()
		{
			if (waitCnt > 0)
			{
				--waitCnt;
			}
		}

		/// <summary>Closes a wait; when none is left open, runs the actions once.</summary>
		public void End()
		{
			HideWaitServer();
			if (waitCnt == 0 && actions != null)
			{
				UnityAction run = actions;
				actions = null;
				run();
			}
		}
	}
}
