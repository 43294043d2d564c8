/*
 * Implicit values continue from 102, so TalismanStrengthItem and HallowStrengthItem both equal
 * 106.
 */
namespace Water
{
	public enum ItemDataClass
	{
		PartnerPiece = 100,
		RoleAdvanceStone = 102,
		EquipDebris,
		EquipPaper,
		EquipMaterial,
		TalismanStrengthItem,
		EquipPaperPiece,
		HallowPiece = 109,
		HallowStrengthItem = 106,
		FashionDebris = 112,
		ResourceClassType = 200,
		ItemBoxType = 120
	}
}
