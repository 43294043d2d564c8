using System.Collections.Generic;
using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// The role's equipment by uid, kept up to date from SC_EQUIP_INFO_ADD_UPDATE.
	/// </summary>
	public class EquipsMediator : IEquipsContainer
	{
		/// <summary>
		/// The uid of the equipment the equipment views show.
		/// </summary>
		public int ShowUid;
		public QuickEquipModule quickEquipModule = new QuickEquipModule();

		private Dictionary<int, EquipServerData> equips = new Dictionary<int, EquipServerData>();

		public void UpdateEquips(SC_EQUIP_INFO_ADD_UPDATE msg)
		{
			foreach (var info in msg.equips)
			{
				EquipServerData esd;
				if (equips.TryGetValue(info.uid, out esd)) esd.UpdateServerData(info);
				else equips[info.uid] = new EquipServerData(info);
			}
		}

		internal IEnumerable<EquipServerData> Equips
		{
			get { return equips.Values; }
		}

		public EquipServerData GetEquipServerDataByUid(int equipUid)
		{
			EquipServerData esd;
			equips.TryGetValue(equipUid, out esd);
			return esd;
		}

		/// <summary>
		/// One piece of equipment as the server last sent it, with its table row.
		/// </summary>
		public class EquipServerData : BaseServerData
		{
			public SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO ServerData;
			public EquipData ExcelData;
			public bool IsEquiped;
			public int SlotIndex;

			public EquipServerData(SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO info)
			{
				UpdateServerData(info);
			}

			public int uid
			{
				get { return ServerData.uid; }
			}

			public int id
			{
				get { return ServerData.id; }
			}

			public int upgrade
			{
				get { return ServerData.upgrade; }
			}

			public int adv
			{
				get { return ServerData.adv; }
			}

			public int star
			{
				get { return ServerData.star; }
			}

			public void UpdateServerData(SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO info)
			{
				ServerData = info;
				ExcelData = EquipData.GetData((uint)info.id);
			}
		}

		/// <summary>
		/// How many pieces of the equipment id the role holds.
		/// </summary>
		public int GetEquipNumById(int id)
		{
			int n = 0;
			foreach (var esd in equips.Values) if (esd.id == id) n++;
			return n;
		}
	}
}
