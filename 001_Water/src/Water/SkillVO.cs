namespace Water
{
	/// <summary>
	/// A skill as the UI shows it; Lua reaches it through its wrap.
	/// </summary>
	public class SkillVO
	{
	}
}
