/// <summary>
/// The Lua side's helpers; Lua reaches it through its wrap.
/// </summary>
public class Util
{
}
