/*
 * Message ids have explicit codes in no sorted order, and NeedMoreCountFromVIP follows 10309
 * implicitly, so it equals 10310.
 */
namespace Water
{
	public enum ErrorMsgShowID
	{
		Equip_5 = 10505,
		HeroLevelInvalid = 10108,
		ReqItemNotEnough = 10307,
		NoMoreCountFromVIP = 10309,
		NeedMoreCountFromVIP,
		HeroSkillUpSuccess = 10416,
		ReachToMaxLevel = 10411,
		ComposeItemSuccess = 10308,
		ResetCntCostMsg = 10718,
		SameTypeEquipGemAlreadyEmbed = 10802,
		AllEquipGemSlotAlreadyEmbed = 10801,
		EquipMoveStar_1 = 10417
	}
}
