using System.Collections.Generic;
using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// The role's heroes by uid, kept up to date from SC_HERO_INFO_ADD_UPDATE.
	/// </summary>
	public class HeroMediator
	{
		public WaitingForServer waitForServer = new WaitingForServer();
		private Dictionary<int, HeroServerData> heroes = new Dictionary<int, HeroServerData>();

		public void UpdateHeroes(SC_HERO_INFO_ADD_UPDATE msg)
		{
			foreach (var info in msg.heroes)
			{
				HeroServerData hsd;
				if (heroes.TryGetValue(info.uid, out hsd)) hsd.UpdateServerData(info);
				else heroes[info.uid] = new HeroServerData(info);
			}
		}

		public HeroServerData GetHero(int uid)
		{
			HeroServerData hsd;
			heroes.TryGetValue(uid, out hsd);
			return hsd;
		}

		/// <summary>
		/// How many heroes of the hero id the role holds.
		/// </summary>
		public int GetHeroNumById(int id)
		{
			int n = 0;
			foreach (var hsd in heroes.Values) if (hsd.id == id) n++;
			return n;
		}

		public ICollection<HeroServerData> Heroes
		{
			get { return heroes.Values; }
		}
	}
}
