using UnityEngine;

namespace Water
{
	/// <summary>Watches a joystick for the game: the joystick it was told to watch, while watching.</summary>
	public class JoystickInternalEventHandle : MonoBehaviour
	{
		public CustomETCJoyStick Joystick;
		public bool Watching;

		public void SetWatchJoyStick(CustomETCJoyStick joystick, bool watch)
		{
			Joystick = joystick;
			Watching = watch;
		}
	}
}
