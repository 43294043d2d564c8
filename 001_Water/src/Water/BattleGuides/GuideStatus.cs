/*
 * The states a battle guide's OnUpdate reports; only Success ends the guide.
 */
namespace Water.BattleGuides
{
	public enum GuideStatus
	{
		BeforeStart,
		Running,
		Success,
	}
}
