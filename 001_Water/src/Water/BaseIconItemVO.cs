namespace Water
{
	/// <summary>
	/// An item shown as an icon; Lua reaches it through its wrap.
	/// </summary>
	public class BaseIconItemVO
	{
	}
}
