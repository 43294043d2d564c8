using Protocol.S2C;

namespace Water
{
	/// <summary>A battle run on this client from the battle info the server sent.</summary>
	public class BattleSceneImpNormal : BattleSceneImp
	{
		public STRUCT_BATTLE_INFO Info;
		public bool IsReplay;

		public BattleSceneImpNormal(STRUCT_BATTLE_INFO info, bool isReplay)
		{
			Info = info;
			IsReplay = isReplay;
		}

		public override BattleConnectType ConnectType
		{
			get { return BattleConnectType.Local; }
		}
	}
}
