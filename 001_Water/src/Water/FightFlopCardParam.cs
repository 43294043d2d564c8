using System.Collections.Generic;

namespace Water
{
	/// <summary>What the flop-card view shows: the diamond cost of each flop and the cards' rewards.</summary>
	public class FightFlopCardParam
	{
		public List<int> Costs;
		public List<Reward> Rewards;
	}
}
