/*
 * Parts run implicitly from Weapon at 1 to 6, and then Hair jumps to 9.
 */
namespace Water
{
	public enum EquipPart
	{
		Weapon = 1,
		Shoulder,
		Body,
		Leg,
		Ring,
		Amulet,
		Hair = 9
	}
}
