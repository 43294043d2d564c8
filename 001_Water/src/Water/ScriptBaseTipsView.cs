namespace Water
{
	/// <summary>
	/// A tips view whose behaviour is a Lua constructor (UIType.LuaTipsCtor), as ScriptBaseView.
	/// </summary>
	public class ScriptBaseTipsView : ScriptBaseView
	{
	}
}
