namespace Water
{
	/// <summary>
	/// A list that builds its items as they come into view; Lua reaches it through its wrap.
	/// </summary>
	public class DynamicList : UIBaseComponent
	{
	}
}
