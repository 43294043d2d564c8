/*
 * A tips view type that adds no members to BaseTipsView.
 */
namespace Water
{
	public class SkillTipsView : BaseTipsView
	{
	}
}
