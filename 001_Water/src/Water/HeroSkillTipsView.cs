/*
 * Declares HeroSkillTipsView, which adds no members to what BaseTipsView gives it.
 */
namespace Water
{
	public class HeroSkillTipsView : BaseTipsView
	{
	}
}
