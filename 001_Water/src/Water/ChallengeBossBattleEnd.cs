/*
 * Routes the end of a challenge boss battle: eRestart restarts the battle through Role.Instance,
 * and every other end type is ignored.
 */
using Water.Game;

namespace Water {
	public class ChallengeBossBattleEnd: BattleEndControl {

		public ChallengeBossBattleEnd() {

		}

		public void OnBattleEnd(EBattleEndType battleEndType) {
			switch (battleEndType) {
			case EBattleEndType.eRestart:
				Role.Instance.battle.RestartBattle();
				break;
			default:
				// ignore other EBattleEndType
				break;
			}
		}

	}

}
