using Water.Game;

namespace Water
{
	/// <summary>A skill a soldier has in battle: its kind, whether it is active and usable, and its SP cost.</summary>
	public class BattleSkill
	{
		public ESkillType Type;
		public bool Active;
		public bool IsUsable;
		public int Cost;
	}
}
