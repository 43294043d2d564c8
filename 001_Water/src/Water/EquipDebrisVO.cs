namespace Water
{
	/// <summary>
	/// Equipment debris as the UI shows it; Lua reaches it through its wrap.
	/// </summary>
	public class EquipDebrisVO
	{
	}
}
