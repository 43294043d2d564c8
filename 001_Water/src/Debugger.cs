/// <summary>
/// The Lua side's logger; Lua reaches it through its wrap.
/// </summary>
public class Debugger
{
}
