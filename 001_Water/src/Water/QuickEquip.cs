using GameBase.Protocol;
using Protocol.C2S;

namespace Water
{
	/// <summary>
	/// A piece of equipment to put on a team slot's position in one step.
	/// </summary>
	public class QuickEquip
	{
		public int slotIdx;
		public int pos;
		public EquipsMediator.EquipServerData esd;

		public QuickEquip(EquipsMediator.EquipServerData esd_, int slotIdx_, int pos_)
		{
			esd = esd_;
			slotIdx = slotIdx_;
			pos = pos_;
		}

		public void SendMsg_EquipHero()
		{
			CS_BATTLE_SLOT_SET_EQUIP msg = new CS_BATTLE_SLOT_SET_EQUIP();
			msg.slot_idx = slotIdx;
			msg.pos = pos;
			msg.equip_uid = esd.uid;
			ProtocolProxy.Instance.SendProtocol(msg);
		}
	}
}
