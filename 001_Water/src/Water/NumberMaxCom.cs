namespace Water
{
	/// <summary>
	/// A number input up to a maximum; Lua reaches it through its wrap.
	/// </summary>
	public class NumberMaxCom : UIBaseComponent
	{
	}
}
