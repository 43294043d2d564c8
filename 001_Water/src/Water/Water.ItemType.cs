/*
 * Item kinds are numbered implicitly from 1 to 9, with Other set to 100.
 */
namespace Water
{
	public enum ItemType
	{
		Item = 1,
		Equip,
		Hero,
		Gem,
		Talisman,
		Hallow,
		Title,
		Wing,
		Fashion,
		Other = 100
	}
}
