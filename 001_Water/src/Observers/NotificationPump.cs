using UnityEngine;

namespace Observers
{
	/// <summary>
	/// Delivers the Facade's queued notifications every frame, on the main thread.
	/// </summary>
	public class NotificationPump : MonoBehaviour
	{
		void Update()
		{
			Facade.Instance.DeliverNotifications();
		}
	}
}
