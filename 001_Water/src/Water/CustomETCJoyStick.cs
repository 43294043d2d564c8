namespace Water
{
	/// <summary>The game's joystick: an EasyTouch joystick that can block while visible.</summary>
	public class CustomETCJoyStick : ETCJoystick
	{
		public bool BlockOnVisible;
	}
}
