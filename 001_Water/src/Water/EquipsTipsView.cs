/*
 * Declares a tips view deriving from BaseTipsView; it adds no members.
 */
namespace Water
{
	public class EquipsTipsView : BaseTipsView
	{
	}
}
