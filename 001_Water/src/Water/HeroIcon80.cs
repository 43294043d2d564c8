namespace Water
{
	/// <summary>
	/// A hero's 80-pixel icon; Lua reaches it through its wrap.
	/// </summary>
	public class HeroIcon80 : Icon80
	{
	}
}
