using System;
using System.Collections.Generic;
using GameBase.Protocol;
using Observers.Interfaces;
using Protocol.C2S;
using Protocol.S2C;
using Water.Config;
using UnityEngine.Events;

namespace Water
{
	/// <summary>
	/// The role's equipment by uid, kept up to date from SC_EQUIP_INFO_ADD_UPDATE, the results of its
	/// enhance, star-up and advance requests, and the role's hallows (Role.hallows), which slots wear as
	/// they wear equipment, from SC_HALLOW_INFO_ADD_UPDATE.
	/// </summary>
	public class EquipsMediator : BaseMediator, IEquipsContainer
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

		protected override void InitListener()
		{
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_EQUIP_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnEquipAddUpdate));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_EQUIP_UPGRADE_RESULT)).ToString(), new Func<INotification, bool>(OnEquipUpgradeResult));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_EQUIP_STAR_UP_RESULT)).ToString(), new Func<INotification, bool>(OnEquipStarUpResult));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_EQUIP_ADV_RESULT)).ToString(), new Func<INotification, bool>(OnEquipAdvResult));
			Observers.Facade.Instance.RegisterObserver(ProtocolConf.GetIdByType(typeof(SC_HALLOW_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnHallowAddUpdate));
		}

		public override void Dispose()
		{
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_EQUIP_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnEquipAddUpdate));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_EQUIP_UPGRADE_RESULT)).ToString(), new Func<INotification, bool>(OnEquipUpgradeResult));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_EQUIP_STAR_UP_RESULT)).ToString(), new Func<INotification, bool>(OnEquipStarUpResult));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_EQUIP_ADV_RESULT)).ToString(), new Func<INotification, bool>(OnEquipAdvResult));
			Observers.Facade.Instance.RemoveObserver(ProtocolConf.GetIdByType(typeof(SC_HALLOW_INFO_ADD_UPDATE)).ToString(), new Func<INotification, bool>(OnHallowAddUpdate));
			base.Dispose();
		}

		private bool OnEquipAddUpdate(INotification note)
		{
			UpdateEquips(note.Body as SC_EQUIP_INFO_ADD_UPDATE);
			return true;
		}

		private bool OnEquipUpgradeResult(INotification note)
		{
			SC_EQUIP_UPGRADE_RESULT msg = note.Body as SC_EQUIP_UPGRADE_RESULT;
			if (EquipEnhanceCompleteWithCrit != null) EquipEnhanceCompleteWithCrit(msg.crit_times, msg.up_times);
			return true;
		}

		private bool OnEquipStarUpResult(INotification note)
		{
			SC_EQUIP_STAR_UP_RESULT msg = note.Body as SC_EQUIP_STAR_UP_RESULT;
			WFS_Upgrade.End();
			if (EquipUpStarCompleteWithSuccAndStars != null) EquipUpStarCompleteWithSuccAndStars(msg.succ, msg.star, msg.change_star);
			return true;
		}

		private bool OnEquipAdvResult(INotification note)
		{
			waitForServer.End();
			return true;
		}

		private bool OnHallowAddUpdate(INotification note)
		{
			foreach (var info in (note.Body as SC_HALLOW_INFO_ADD_UPDATE).hallows)
			{
				HallowInfoServerData hallow = Role.Instance.hallows.Find(h => h.SrvData.uid == info.uid);
				if (hallow != null) hallow.UpdateBySrvData(info);
				else Role.Instance.hallows.Add(new HallowInfoServerData(info));
			}
			return true;
		}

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
				set { _enhanceModule = value; }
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
				set { _advModule = value; }
			}

			private EquipStarModule _starModule;

			public EquipStarModule starModule
			{
				get
				{
					if (_starModule == null) _starModule = new EquipStarModule(this);
					return _starModule;
				}
				set { _starModule = value; }
			}

			private EquipSuitModule _suitModule;

			public EquipSuitModule SuitModule
			{
				get
				{
					if (_suitModule == null) _suitModule = new EquipSuitModule(this);
					return _suitModule;
				}
				set { _suitModule = value; }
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
				if (starProp != null) { starProp.Value = info.star; upgradeProp.Value = info.upgrade; advProp.Value = info.adv; }
			}

			/// <summary>
			/// An equipment of table id id_ that the role does not hold (level, stars and advance 0).
			/// </summary>
			public EquipServerData(int id_)
			{
				SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO info = new SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO();
				info.id = id_;
				UpdateServerData(info);
			}

			/// <summary>
			/// The star, enhance level and advance level as states the stat properties depend on.
			/// </summary>
			public class EquipStarProp : WaterStateInt
			{
			}

			public class EquipUpgradeProp : WaterStateInt
			{
			}

			public class EquipAdvProp : WaterStateInt
			{
			}

			public int displayIdx;
			public EquipStarProp starProp;
			public EquipUpgradeProp upgradeProp;
			public EquipAdvProp advProp;
			public Dictionary<int, WaterPropertyBaseProp<float>> Props;
			public int upgradeDelta;

			/// <summary>
			/// The StarUpCost row of the next star.
			/// </summary>
			public StarUpCostData equipStrData
			{
				get { return EquipStarModule.GetStarUpCostData(nextStar); }
			}

			/// <summary>
			/// The EquipAdvance row of the current advance level.
			/// </summary>
			public EquipAdvanceData equipAdvData
			{
				get { return EquipAdvanceModule.GetAdvanceData(adv); }
			}

			public int AdvPropNum
			{
				get { return exProp; }
			}

			public int pos
			{
				get { return ExcelData.Part; }
			}

			public int level
			{
				get { return ExcelData.Level; }
			}

			public int nextStar
			{
				get { return star + 1; }
			}

			/// <summary>
			/// The name of the equipment's item row (the table's Item_Id).
			/// </summary>
			public string name
			{
				get { ItemData item = ItemData.GetData(ExcelData.Item_Id); return item == null ? string.Empty : item.Name; }
			}

			public string NameWithAdv
			{
				get { return adv > 0 ? name + "+" + adv : name; }
			}

			public string NameWithAdvColor
			{
				get { return WaterGameConst.GetColorTextStrByColorInt(NameWithAdv, Color); }
			}

			public int mainPropBase
			{
				get { return ServerData.main_prop_base; }
			}

			/// <summary>
			/// No table gives equipment stars a stat (see operating).
			/// </summary>
			public int getStarProp(int star_)
			{
				return 0;
			}

			public int getExcelMainPropMin(int index_)
			{
				return tableNum(ExcelData.MainPropMin, index_);
			}

			/// <summary>
			/// Makes the star, enhance and advance states and the stat properties (the main stats and
			/// the advance stat) that depend on them, keyed on their EPropertyType.
			/// </summary>
			public void IntEquipServerData()
			{
				starProp = new EquipStarProp();
				upgradeProp = new EquipUpgradeProp();
				advProp = new EquipAdvProp();
				UpdateServerData(ServerData);
				Props = new Dictionary<int, WaterPropertyBaseProp<float>>();
				for (int i = 0; i < (IsAccessEquip ? 2 : 1); i++)
				{
					WaterPropertyBaseProp<float> p = GetMainPropByIndex(i);
					if (p != null) Props[(int)p.type] = p;
				}
				WaterPropertyBaseProp<float> ex = GetEquipExProp();
				if (ex != null) Props[(int)ex.type] = ex;
			}

			private void dependOnLevels(WaterStateBase prop_)
			{
				if (starProp == null) return;
				starProp.AddStateDependency(prop_);
				upgradeProp.AddStateDependency(prop_);
				advProp.AddStateDependency(prop_);
			}

			/// <summary>
			/// Main stat index_ as a property (null when the table names no stat there).
			/// </summary>
			public WaterParamPropertyBaseProp<float, int> GetMainPropByIndex(int index_)
			{
				PropConfigData type = getExcelMainPropType(index_);
				if (type == null) return null;
				WaterParamPropertyBaseProp<float, int> p = new WaterParamPropertyBaseProp<float, int>((EPropertyType)type.Id, index_);
				p.CalcBasePropCB = prop => getMainProp(index_);
				dependOnLevels(p);
				return p;
			}

			/// <summary>
			/// The advance stat as a property (null when the table names none).
			/// </summary>
			public WaterPropertyBaseProp<float> GetEquipExProp()
			{
				if (AdvProp == null) return null;
				WaterPropertyBaseProp<float> p = new WaterPropertyBaseProp<float>((EPropertyType)AdvProp.Id);
				p.CalcBasePropCB = prop => exProp;
				dependOnLevels(p);
				return p;
			}

			public float GetExProp(WaterPropertyBaseProp<float> prop_)
			{
				return GetProp(prop_);
			}

			public float GetProp(WaterPropertyBaseProp<float> prop_)
			{
				return prop_ == null ? 0 : prop_.GetValue();
			}

			/// <summary>
			/// The flat ("D") and percent ("P") variant of stat type_ on this equipment; 0 when the
			/// type has none.
			/// </summary>
			public float getPropByTypeD(EPropertyType type_)
			{
				EPropertyType d;
				return Enum.TryParse(type_ + "D", out d) ? getPropByType(d) : 0;
			}

			public float getPropByTypeP(EPropertyType type_)
			{
				EPropertyType p;
				return Enum.TryParse(type_ + "P", out p) ? getPropByType(p) : 0;
			}

			public WaterPropertyBaseProp<float> GetPropByType(EPropertyType type_)
			{
				WaterPropertyBaseProp<float> p = null;
				if (Props != null) Props.TryGetValue((int)type_, out p);
				return p;
			}

			/// <summary>
			/// Stops the slot's stats from depending on this equipment's stats.
			/// </summary>
			public void ClearRelatedStateDependencies(TeamSlotSeverData tssd_)
			{
				if (Props == null || tssd_ == null) return;
				foreach (WaterPropertyBaseProp<float> p in Props.Values)
				{
					foreach (WaterPropertyBaseProp<double> slotProp in tssd_.Props.Values) p.RemoveStateDependency(slotProp);
				}
			}

			/// <summary>
			/// The main stat of prop_ at enhance level upgrade_.
			/// </summary>
			public float operateMainProp(WaterParamPropertyBaseProp<float, int> prop_, int upgrade_)
			{
				return operateMainPropWithUpgrade(upgrade_, prop_.param);
			}

			public long operateMainPropWithStar(int star_, int index_)
			{
				return operating(upgrade, adv, star_, index_);
			}

			/// <summary>
			/// Main stat index_ at enhance level upgrade_ and advance level adv_.
			/// </summary>
			public int GetAttribute(int upgrade_, int adv_, int index_)
			{
				return (int)operating(upgrade_, adv_, star, index_);
			}

			/// <summary>
			/// The first main stat (baseInfo) or the advance stat (advEx) at those levels.
			/// </summary>
			public int GetAttributesValue(int upgrade_, int adv_, EquipAttributesKind kind_)
			{
				return kind_ == EquipAttributesKind.advEx ? getExProp(adv_) : GetAttribute(upgrade_, adv_, 0);
			}

			/// <summary>
			/// Star-up: the next star has a StarUpCost row whose ReqLevel the equipment's level reaches,
			/// the role has its ReqGold, and the materials (none named).
			/// </summary>
			public bool ValidateStarUpAll()
			{
				return ValidateUpStrItem() && ValidateUpStrMoney() && ValidateUpStrLevel();
			}

			public bool ValidateUpStrLevel()
			{
				StarUpCostData row = equipStrData;
				return row != null && level >= row.ReqLevel;
			}

			public bool ValidateUpStrMoney()
			{
				return starModule.isGoldMeetNeed;
			}

			public bool ValidateUpStrItem()
			{
				foreach (ReqContentBase r in starModule.GetUpStrReqItem()) if (!r.isMeetTheNeed) return false;
				return true;
			}

			/// <summary>
			/// The advance item of the next advance.
			/// </summary>
			public ReqItem GetReqItem()
			{
				return advModule.GetAdvanceReqItem()[0] as ReqItem;
			}

			/// <summary>
			/// The Drawing is the equipment card.
			/// </summary>
			public bool ValidateAdvDrawing()
			{
				return ValidateEquipCard();
			}

			/// <summary>
			/// No table gives a diamond cost or a move-star item here, so nothing is missing.
			/// </summary>
			public bool ValidateDiamond(bool showTip_)
			{
				return true;
			}

			public bool ValidateMoveStarItem()
			{
				return true;
			}

			/// <summary>
			/// Any of advance, star-up or enhance can be done (no handle ids are named for equipment).
			/// </summary>
			public bool IsCanRedDotReminder(int handleId_, object param_)
			{
				return IsCanAdvanceReminder() || IsCanStarUpReminder() || IsCanEnhanceReminder();
			}

			public bool IsCanAdvanceReminder()
			{
				return !advModule.isMaxAdv && ValidateAdvColor() && ValidateAdvItem1() && ValidateEquipCard() && ValidateAdvMoney();
			}

			public bool IsCanStarUpReminder()
			{
				return ValidateStarUpAll();
			}

			public bool IsCanEnhanceReminder()
			{
				return !EnhanceModule.isMaxEnhanceLevel && EnhanceModule.Validate();
			}

			/// <summary>
			/// The score of gs_ (as GetSeniorGSScore makes it).
			/// </summary>
			public float GetEquipGSNum(WaterProperty<float> gs_)
			{
				return gs_ == null ? GetGS() : gs_.GetValue();
			}

			/// <summary>
			/// The score: the sum of the equipment's stat values (main stats and the advance stat).
			/// </summary>
			public float GetGS()
			{
				float gs = getMainProp(0) + exProp;
				if (IsAccessEquip) gs += getMainProp(1);
				return gs;
			}

			public WaterProperty<float> GetSeniorGSScore()
			{
				WaterProperty<float> p = new WaterProperty<float>(prop => GetGS());
				dependOnLevels(p);
				return p;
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

		/// <summary>
		/// A star-up result: success, the stars now, the change.
		/// </summary>
		public UnityAction<bool, int, int> EquipUpStarCompleteWithSuccAndStars;
		public WaitingForServer WFS_Upgrade = new WaitingForServer();

		/// <summary>
		/// Asks the server to raise the star of the equipment equipUid_, with the protect stone when
		/// isProtect_.
		/// </summary>
		public void UpgradeEquipments(int equipUid_, bool isProtect_)
		{
			CS_EQUIP_STAR_UP send = new CS_EQUIP_STAR_UP();
			send.equip_uid = equipUid_;
			send.bIsProtect = isProtect_;
			ProtocolProxy.Instance.SendProtocol(send);
		}
	}
}
