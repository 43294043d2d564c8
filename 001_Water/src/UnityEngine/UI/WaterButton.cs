namespace UnityEngine.UI
{
	/// <summary>
	/// The game's Button: the prefabs use it in place of Unity's, so Lua can reach it by its own name.
	/// </summary>
	public class WaterButton : Button
	{
	}
}
