namespace Water
{
	/// <summary>
	/// The abstract UI class; Lua reaches it through its wrap.
	/// </summary>
	public abstract class UIAbstractClass
	{
	}
}
