namespace Water.Config
{
	/// <summary>
	/// A hallow row. Callers only hand it between Lua and the hallow data objects.
	/// </summary>
	public class HallowsData
	{
	}
}
