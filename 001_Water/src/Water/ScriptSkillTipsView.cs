/*
 * Adds nothing to BaseTipsView; only its type tells it apart.
 */
namespace Water
{
	public class ScriptSkillTipsView : BaseTipsView
	{
	}
}
