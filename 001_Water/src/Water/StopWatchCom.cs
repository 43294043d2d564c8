namespace Water
{
	/// <summary>
	/// The countdown part of an icon (Icon80.rbSWC); Lua drives it.
	/// </summary>
	public class StopWatchCom : UIBaseComponent
	{
	}
}
