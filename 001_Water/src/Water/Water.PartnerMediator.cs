using System;
using GameBase.Protocol;
using Observers.Interfaces;
using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// The role's own team of partners, its slots kept from SC_BATTLE_SLOT_ADD_UPDATE.
	/// </summary>
	public class PartnerMediator : BaseMediator
	{
		private Team _partnerTeam;

		/// <summary>
		/// Made on first use: the role's equipment, which the team's slots look up, belongs to the role
		/// this mediator is part of.
		/// </summary>
		public Team PartnerTeam
		{
			get { return _partnerTeam ?? (_partnerTeam = new Team(Role.Instance.equip)); }
			set { _partnerTeam = value; }
		}

		protected override void InitListener()
		{
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_BATTLE_SLOT_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnSlotUpdate));
		}

		public override void Dispose()
		{
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_BATTLE_SLOT_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnSlotUpdate));
			base.Dispose();
		}

		private bool OnSlotUpdate(INotification note)
		{
			PartnerTeam.TeamUpdate(PartnerTeam, note.Body as SC_BATTLE_SLOT_ADD_UPDATE, null);
			return true;
		}
	}
}
