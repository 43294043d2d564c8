namespace Water
{
	/// <summary>
	/// The game's configuration; Lua reaches it through its wrap.
	/// </summary>
	public class GameConfig
	{
	}
}
