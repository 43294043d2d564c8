/*
 * An enum of four skill kinds, numbered 0 to 3 in declared order.
 */
namespace Water.Game
{
	public enum ESkillType
	{
		CDSkill1,
		CDSkill2,
		SPSkill,
		Talent,
	}
}
