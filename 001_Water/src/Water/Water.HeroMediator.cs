/*
 * Keeps the role's heroes in a dictionary keyed by uid and changes it only through server
 * messages. InitListener registers four handlers by protocol id, and Dispose removes the same four
 * before calling the base. Hero messages update or add entries. Talisman messages feed the
 * treasure module of heroes already held. Both coat result handlers end the shared waitForServer
 * before they dispatch their event.
 */
using System;
using System.Collections.Generic;
using GameBase.Protocol;
using Observers.Interfaces;
using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// The role's heroes by uid, kept up to date from SC_HERO_INFO_ADD_UPDATE, and their treasures from
	/// SC_TALISMAN_INFO_ADD_UPDATE; a coat star-up or one-key result ends the wait and tells the coat views.
	/// </summary>
	public class HeroMediator : BaseMediator
	{
		/// <summary>
		/// Both coat result handlers end this wait before dispatching, so listeners of those events
		/// run after it is over.
		/// </summary>
		public WaitingForServer waitForServer = new WaitingForServer();
		private Dictionary<int, HeroServerData> heroes = new Dictionary<int, HeroServerData>();

		protected override void InitListener()
		{
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_HERO_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnHeroAddUpdate));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_TALISMAN_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnTalismanAddUpdate));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_TALISMAN_COAT_STAR_UP_RESULT)).ToString(), new Func<INotification, bool>(OnCoatStarUpResult));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_TALISMAN_COAT_ONE_KEY_UP_RESULT)).ToString(), new Func<INotification, bool>(OnCoatOneKeyUpResult));
		}

		public override void Dispose()
		{
			// These keys and handler methods must match the ones in InitListener, one for one.
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_HERO_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnHeroAddUpdate));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_TALISMAN_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnTalismanAddUpdate));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_TALISMAN_COAT_STAR_UP_RESULT)).ToString(), new Func<INotification, bool>(OnCoatStarUpResult));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_TALISMAN_COAT_ONE_KEY_UP_RESULT)).ToString(), new Func<INotification, bool>(OnCoatOneKeyUpResult));
			base.Dispose();
		}

		private bool OnHeroAddUpdate(INotification note)
		{
			UpdateHeroes(note.Body as SC_HERO_INFO_ADD_UPDATE);
			return true;
		}

		private bool OnTalismanAddUpdate(INotification note)
		{
			foreach (var info in (note.Body as SC_TALISMAN_INFO_ADD_UPDATE).talismans)
			{
				HeroServerData hsd = GetHero(info.hero_uid);
				// A talisman whose hero_uid is not yet held is skipped. Its treasure data only
				// sticks once that hero's own message has been handled.
				if (hsd != null) hsd.treasureModule.UpdateModule(info.adv, info.enhance_times, info.coats);
			}
			return true;
		}

		private bool OnCoatStarUpResult(INotification note)
		{
			waitForServer.End();
			SingletonFactory<EventManager>.Instance.DispatchEvent(CoatServerData.EvtCoatStarUpComplete, null);
			return true;
		}

		private bool OnCoatOneKeyUpResult(INotification note)
		{
			waitForServer.End();
			SingletonFactory<EventManager>.Instance.DispatchEvent(CoatServerData.EvtCoatOneKeyUpComplete, null);
			return true;
		}

		public void UpdateHeroes(SC_HERO_INFO_ADD_UPDATE msg)
		{
			foreach (var info in msg.heroes)
			{
				HeroServerData hsd;
				// A known uid is updated in place, so HeroServerData objects held elsewhere stay
				// current. If one message repeats a uid, the second entry updates the hero the
				// first one created.
				if (heroes.TryGetValue(info.uid, out hsd)) hsd.UpdateServerData(info);
				else heroes[info.uid] = new HeroServerData(info);
			}
		}

		public HeroServerData GetHero(int uid)
		{
			HeroServerData hsd;
			// Returns null for an unknown uid, since TryGetValue leaves the out value at its
			// default.
			heroes.TryGetValue(uid, out hsd);
			return hsd;
		}

		/// <summary>
		/// How many heroes of the hero id the role holds.
		/// </summary>
		public int GetHeroNumById(int id)
		{
			int n = 0;
			// A full scan over every held hero, which gives 0 when none match.
			foreach (var hsd in heroes.Values) if (hsd.id == id) n++;
			return n;
		}

		public ICollection<HeroServerData> Heroes
		{
			// A live view of the dictionary, so it reflects later updates.
			get { return heroes.Values; }
		}
	}
}
