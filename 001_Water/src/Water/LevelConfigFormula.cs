using Water.Config;

namespace Water
{
	/// <summary>
	/// What spending stamina (vigor) at a role level yields, from the level table.
	/// </summary>
	public class LevelConfigFormula
	{
		public static long getLevelVigExp(int level_, int vig_)
		{
			LevelConfigData data = LevelConfigData.GetData((uint)level_);
			return data == null ? 0 : (long)data.ExpPerVig * vig_;
		}

		public static long getLevelVigGold(int level_, int vig_)
		{
			LevelConfigData data = LevelConfigData.GetData((uint)level_);
			return data == null ? 0 : (long)data.GoldPerVig * vig_;
		}
	}
}
