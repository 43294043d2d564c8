using Water.Game;

namespace Water
{
	/// <summary>
	/// Ends a battle started by BattleMediator: the restart choice starts the same battle again.
	/// </summary>
	public class MapBattleEnd : BattleEndControl
	{
		/// <summary>The stage's stars before this battle, to show what the battle added.</summary>
		public int stageStarBefore;

		public void OnBattleEnd(EBattleEndType battleEndType)
		{
			switch (battleEndType) {
				case EBattleEndType.eRestart:
					Role.Instance.battle.RestartBattle();
					break;
			}
		}
	}
}
