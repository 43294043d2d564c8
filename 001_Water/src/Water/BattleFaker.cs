using GameBase.Util;
using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// Makes up on the client what the server would send for a battle that is played without it.
	/// </summary>
	public static class BattleFaker
	{
		/// <summary>
		/// The guide battle: the player's team (1) and one enemy team (2) with one wave of the
		/// stage's Monster_1 ids.
		/// </summary>
		public static STRUCT_BATTLE_INFO FakeProtocolGuideBattleInfo(int stageId)
		{
			var info = new STRUCT_BATTLE_INFO();
			info.teams.Add(new STRUCT_BATTLE_INFO.STRUCT_TEAM());
			var enemy = new STRUCT_BATTLE_INFO.STRUCT_TEAM();
			var wave = new STRUCT_BATTLE_INFO.STRUCT_WAVE();
			StageData stage = StageData.GetData((uint)stageId);
			if (stage != null && !string.IsNullOrEmpty(stage.Monster_1)) {
				foreach (var id in stage.Monster_1.Split(CSVUtil.SYMBOL_FIRST, System.StringSplitOptions.RemoveEmptyEntries)) {
					wave.Soldiers.Add(new STRUCT_BATTLE_INFO.STRUCT_SOLDIER { DataID = int.Parse(id) });
				}
			}
			enemy.Waves.Add(wave);
			info.teams.Add(enemy);
			return info;
		}
	}
}
