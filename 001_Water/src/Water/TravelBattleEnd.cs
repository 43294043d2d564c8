using Water.Game;

namespace Water
{
	/// <summary>
	/// Ends a battle started by BattleMediator: the restart choice starts the same battle again.
	/// </summary>
	public class TravelBattleEnd : BattleEndControl
	{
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
