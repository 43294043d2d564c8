/*
 * A one-method callback interface that receives an EBattleEndType when a battle ends.
 */
using Water.Game;

namespace Water
{
	public interface BattleEndControl 
	{
		void OnBattleEnd(EBattleEndType battleEndType);
	}
}
