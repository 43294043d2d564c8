using Water.Config;

namespace Water
{
	/// <summary>
	/// A skill as the views show it: its row's name and description.
	/// </summary>
	public class SkillVO
	{
		public SkillData data;

		public SkillVO(int skillId)
		{
			data = SkillData.GetData((uint)skillId);
		}

		public string Name
		{
			get { return data == null ? string.Empty : data.Name; }
		}

		public string Desc
		{
			get { return data == null ? string.Empty : data.Description; }
		}
	}
}
