namespace Water
{
	/// <summary>
	/// A scrolling list; Lua reaches it through its wrap.
	/// </summary>
	public class ScrollList : UIBaseComponent
	{
	}
}
