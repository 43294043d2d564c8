namespace DG.Tweening
{
	/// <summary>
	/// The game's own DOTween extensions; Lua reaches it through its wrap.
	/// </summary>
	public static class DoTweenCustomExtension
	{
	}
}
