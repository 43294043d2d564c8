/*
 * Two attribute kinds, baseInfo 1 and advEx 2, leave zero unnamed.
 */
namespace Water
{
	public enum EquipAttributesKind
	{
		baseInfo = 1,
		advEx = 2
	}
}
