namespace Water
{
	/// <summary>
	/// A horizontal selector; Lua reaches it through its wrap.
	/// </summary>
	public class HorizontalSelect : UIBaseComponent
	{
	}
}
