using Water.Game;

namespace Water.Battle
{
	/// <summary>Sent with BATTLE_EVT_CLICK_SKILL: which skill button was clicked.</summary>
	public class UISkillPlayParam
	{
		public ESkillType Type;
	}
}
