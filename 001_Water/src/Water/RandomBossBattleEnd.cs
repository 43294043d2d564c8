/*
 * Handles the end of a random boss battle: eRestart restarts it through Role.Instance, and any
 * other type does nothing.
 */
namespace Water {

	public class RandomBossBattleEnd: BattleEndControl {

		public RandomBossBattleEnd() {
			
		}

		public void OnBattleEnd(Water.Game.EBattleEndType battleEndType) {
			switch (battleEndType) {
			case Water.Game.EBattleEndType.eRestart:
					Role.Instance.battle.RestartBattle();
				break;
			default:
				// ignore other EBattleEndType
				break;
			}
		}

	}

}
