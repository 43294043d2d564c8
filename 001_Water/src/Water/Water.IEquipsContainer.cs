/*
 * A lookup of an equip's server data by its integer uid.
 */
namespace Water
{
	public interface IEquipsContainer
	{
		EquipsMediator.EquipServerData GetEquipServerDataByUid(int equipUid);
	}
}
