using Water.Config;

namespace Water
{
	/// <summary>
	/// A talent of a piece of equipment: its skill row, and the star it needs (0 for set talents).
	/// </summary>
	public class EquipStarTalent
	{
		public SkillData skill;
		public int reqStar;
		public bool isActive;

		public EquipStarTalent(int skillId_, int reqStar_, bool isActive_)
		{
			skill = SkillData.GetData((uint)skillId_);
			reqStar = reqStar_;
			isActive = isActive_;
		}

		public string Desc
		{
			get { return skill == null ? string.Empty : skill.Description; }
		}

		/// <summary>
		/// The description as the set panel shows it; talents here have no level of their own.
		/// </summary>
		public string getDescWithLevel()
		{
			return Desc;
		}

		/// <summary>
		/// The skill row's Skill_Type.
		/// </summary>
		public Game.ESkillType skillType
		{
			get { return skill == null ? Game.ESkillType.CDSkill1 : (Game.ESkillType)skill.Skill_Type; }
		}
	}
}
