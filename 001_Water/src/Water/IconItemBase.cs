namespace Water
{
	/// <summary>
	/// The base of an item icon; Lua reaches it through its wrap.
	/// </summary>
	public class IconItemBase : UIBaseComponent
	{
	}
}
