namespace BugReport
{
	/// <summary>
	/// The bug report; Lua reaches it through its wrap.
	/// </summary>
	public class BugReport
	{
	}
}
