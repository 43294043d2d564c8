namespace Water
{
	/// <summary>
	/// A range of numbers; Lua reaches it through its wrap.
	/// </summary>
	public class NumRange
	{
	}
}
