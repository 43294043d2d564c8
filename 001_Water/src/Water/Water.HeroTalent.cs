namespace Water
{
	/// <summary>
	/// One of a hero's talents (a Talent column of its hero row): the skill it gives.
	/// </summary>
	public class HeroTalent
	{
		public SkillVO skillVO;

		public HeroTalent(int skillId)
		{
			skillVO = new SkillVO(skillId);
		}
	}
}
