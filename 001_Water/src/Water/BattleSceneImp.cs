namespace Water
{
	/// <summary>
	/// How BattleScene.SceneStart gets its battle: from a battle info (BattleSceneImpNormal) or from
	/// a battle server (BattleSceneImpClient).
	/// </summary>
	public abstract class BattleSceneImp
	{
		public abstract BattleConnectType ConnectType { get; }
	}
}
