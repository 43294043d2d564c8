namespace Water
{
	/// <summary>
	/// A role's head portrait; Lua reaches it through its wrap.
	/// </summary>
	public class RoleHead : UIBaseComponent
	{
	}
}
