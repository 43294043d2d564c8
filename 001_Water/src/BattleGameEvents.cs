/// <summary>
/// The battle's game events; Lua reaches it through its wrap.
/// </summary>
public class BattleGameEvents
{
}
