using System;
using System.Collections.Generic;
using GameBase.Protocol;
using Protocol.C2S;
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

		/// <summary>
		/// An enhance result: crit times, then enhance times.
		/// </summary>
		public event Action<int, int> EquipEnhanceCompleteWithCrit;
		public WaitingForServer waitForServer = new WaitingForServer();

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

		/// <summary>
		/// Asks the server to advance the equipment equipUid_.
		/// </summary>
		public void AdvanceEquipments(int equipUid_)
		{
			CS_EQUIP_ADV send = new CS_EQUIP_ADV();
			send.equip_uid = equipUid_;
			ProtocolProxy.Instance.SendProtocol(send);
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

			private EquipEnhanceModule _enhanceModule;

			public EquipEnhanceModule EnhanceModule
			{
				get
				{
					if (_enhanceModule == null) _enhanceModule = new EquipEnhanceModule(this);
					return _enhanceModule;
				}
			}

			public string IconUrl
			{
				get { return UIAssetPath.GetEquipFullPath(ExcelData.Icon); }
			}

			public int Color
			{
				get { return ExcelData.Color; }
			}

			public bool IsAccessEquip
			{
				get { return ExcelData.EquipType == (int)EquipType.Accessory; }
			}

			/// <summary>
			/// The type of main stat index_: the table's MainProp lists one per main stat (accessories
			/// have two).
			/// </summary>
			public PropConfigData getExcelMainPropType(int index_)
			{
				return PropConfigData.GetData((uint)tableNum(ExcelData.MainProp, index_));
			}

			public PropConfigData ExcelMainPropType
			{
				get { return getExcelMainPropType(0); }
			}

			/// <summary>
			/// Main stat index_ at enhance level upgrade_ and advance level adv_: the server's base value
			/// for the first stat (the table's MainPropMin for the others), plus the table's StrPropNum per
			/// enhance level, raised by the AdvVar percent of the EquipAdvance row of adv_. Stars do not
			/// enter: no table in this build gives equipment stars a stat.
			/// </summary>
			public long operating(int upgrade_, int adv_, int star_, int index_)
			{
				long baseNum = index_ == 0 ? ServerData.main_prop_base : tableNum(ExcelData.MainPropMin, index_);
				long num = baseNum + (long)upgrade_ * tableNum(ExcelData.StrPropNum, index_);
				EquipAdvanceData advRow = EquipAdvanceModule.GetAdvanceData(adv_);
				return advRow == null ? num : num * (100 + advRow.AdvVar) / 100;
			}

			public long operateMainPropWithUpgrade(int upgrade_, int index_)
			{
				return operating(upgrade_, adv, star, index_);
			}

			public long operateMainPropWithAdv(int adv_, int index_)
			{
				return operating(upgrade, adv_, star, index_);
			}

			public long getMainProp(int index_)
			{
				return operating(upgrade, adv, star, index_);
			}

			public long mainProp
			{
				get { return getMainProp(0); }
			}

			/// <summary>
			/// The advance stat (the table's AdvProp) at advance level adv_: the AdvPropNum of its
			/// EquipAdvance row.
			/// </summary>
			public int getExProp(int adv_)
			{
				EquipAdvanceData advRow = EquipAdvanceModule.GetAdvanceData(adv_);
				return advRow == null ? 0 : advRow.AdvPropNum;
			}

			public int exProp
			{
				get { return getExProp(adv); }
			}

			public PropConfigData AdvProp
			{
				get { return PropConfigData.GetData((uint)ExcelData.AdvProp); }
			}

			private EquipAdvanceModule _advModule;

			public EquipAdvanceModule advModule
			{
				get
				{
					if (_advModule == null) _advModule = new EquipAdvanceModule(this);
					return _advModule;
				}
			}

			private EquipStarModule _starModule;

			public EquipStarModule starModule
			{
				get
				{
					if (_starModule == null) _starModule = new EquipStarModule(this);
					return _starModule;
				}
			}

			private EquipSuitModule _suitModule;

			public EquipSuitModule SuitModule
			{
				get
				{
					if (_suitModule == null) _suitModule = new EquipSuitModule(this);
					return _suitModule;
				}
			}

			/// <summary>
			/// The table's Potential.
			/// </summary>
			public int quality
			{
				get { return ExcelData.Potential; }
			}

			/// <summary>
			/// The value of stat type_ on this equipment: a main stat or the advance stat, else 0.
			/// </summary>
			public long getPropByType(EPropertyType type_)
			{
				if (ExcelMainPropType != null && ExcelMainPropType.Id == (uint)type_) return getMainProp(0);
				if (IsAccessEquip && getExcelMainPropType(1) != null && getExcelMainPropType(1).Id == (uint)type_) return getMainProp(1);
				if (AdvProp != null && AdvProp.Id == (uint)type_) return exProp;
				return 0;
			}

			public string BigIconUrl
			{
				get { return UIAssetPath.GetEquipFullPath(ExcelData.ShowPic); }
			}

			/// <summary>
			/// The gold the next advance costs.
			/// </summary>
			public ReqItem GetReqGold()
			{
				return new ReqItem((int)SpecialItemID.GOLD, advModule.reqGold);
			}

			public bool ValidateAdvItem1()
			{
				return advModule.GetAdvanceReqItem()[0].isMeetTheNeed;
			}

			public bool ValidateEquipCard()
			{
				return advModule.GetAdvanceReqItem()[1].isMeetTheNeed;
			}

			public bool ValidateAdvMoney()
			{
				return advModule.isGoldMeetNeed;
			}

			/// <summary>
			/// The equipment's colour reaches the next advance row's ReqColor.
			/// </summary>
			public bool ValidateAdvColor()
			{
				EquipAdvanceData advRow = advModule.nextAdvData;
				return advRow == null || Color >= advRow.ReqColor;
			}

			/// <summary>
			/// Entry index_ of a table list cell ("a;b", "a,b" or "a|b"); 0 when the cell has fewer.
			/// </summary>
			private static int tableNum(string cell_, int index_)
			{
				if (string.IsNullOrEmpty(cell_)) return 0;
				string[] parts = cell_.Split(new char[] { ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries);
				int num;
				return index_ < parts.Length && int.TryParse(parts[index_], out num) ? num : 0;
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
