using System.Collections.Generic;
using GameBase.Protocol;
using Protocol.C2S;
using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// A hero's treasure (talisman, the hero row's Talisman): its advance, enhance count and coats, as
	/// the server last sent them, and the stats its open coats add.
	/// </summary>
	public class TreasureModule
	{
		public TalismanData config;
		public HeroServerData hsd_;
		public List<CoatServerData> Coats;
		public int EnhanceTimes;

		private WaterStateInt advance = new WaterStateInt();
		private Dictionary<EPropertyType, WaterPropertyBaseProp<float>> props = new Dictionary<EPropertyType, WaterPropertyBaseProp<float>>();

		public TreasureModule(HeroServerData hsd)
		{
			hsd_ = hsd;
			uint talismanId = (uint)(hsd._config != null ? hsd._config.Talisman : 0);
			config = TalismanData.GetData(talismanId);
			if (config == null)
			{
				config = new TalismanData();
				config.Talisman_Id = talismanId;
			}
			Coats = CoatServerData.InitCoats(config, hsd);
		}

		/// <summary>
		/// The advance; a coat opens once it reaches the coat's openLv.
		/// </summary>
		public int Advance
		{
			get { return advance.Value; }
			set { advance.Value = value; }
		}

		/// <summary>
		/// The talisman's name in its colour, with the advance after it once there is one.
		/// </summary>
		public string NameWithColorAndAdv
		{
			get
			{
				string name = Advance > 0 ? string.Format("{0}+{1}", config.Name, Advance) : config.Name;
				return WaterGameConst.GetColorTextStrByColorInt(name, config.Color);
			}
		}

		public void UpdateModule(int advance_, int enhanceTimes_, List<STRUCT_TALISMAN_INFO.STRUCT_COAT> coats_)
		{
			Advance = advance_;
			EnhanceTimes = enhanceTimes_;
			if (coats_ == null) return;
			foreach (var c in coats_)
			{
				CoatServerData coat = GetCoatById(c.coat_id);
				if (coat != null) coat.Update(c.level, c.star, c.exp);
			}
		}

		public CoatServerData GetCoatByIndex(int index)
		{
			return index >= 0 && index < Coats.Count ? Coats[index] : null;
		}

		public CoatServerData GetCoatById(int id)
		{
			return Coats.Find(c => c.id == id);
		}

		public bool HasCoat(int id)
		{
			return GetCoatById(id) != null;
		}

		public static TreasureModule GetModuleByHeroUid(int heroUid)
		{
			HeroServerData hsd = Role.Instance.hero.GetHero(heroUid);
			return hsd != null ? hsd.treasureModule : null;
		}

		/// <summary>
		/// The treasure's total of one stat: what its open coats give. It is recomputed when the advance
		/// or a coat's stat changes.
		/// </summary>
		public WaterPropertyBaseProp<float> GetPropByType(EPropertyType type)
		{
			WaterPropertyBaseProp<float> prop;
			if (!props.TryGetValue(type, out prop))
			{
				prop = new WaterPropertyBaseProp<float>(type);
				advance.AddStateDependency(prop);
				props[type] = prop;
				prop.CalcBasePropCB = p =>
				{
					float value = 0;
					foreach (var coat in Coats)
					{
						coat.GetAdditionProp().AddStateDependency(p);
						if (coat.IsOpen) value += coat.GetPropByType(p.type);
					}
					return value;
				};
			}
			return prop;
		}

		public TalismanAdvData advConfig
		{
			get { return GetAdvConfig(Advance); }
		}

		public int NextAdvance
		{
			get { return Advance + 1; }
		}

		public int NextEnhance
		{
			get { return EnhanceTimes + 1; }
		}

		public string Name
		{
			get { return config.Name; }
		}

		public string IconUrl
		{
			get { return UIAssetPath.GetTalismanFullPath(config.Icon); }
		}

		public string SmallIconUrl
		{
			get { return UIAssetPath.GetTalismanFullPath(config.Icon); }
		}

		public ItemType kind
		{
			get { return ItemType.Talisman; }
		}

		public int Color
		{
			get { return config.Color; }
		}

		/// <summary>
		/// The talisman's advance row of that level (AdvId = Talisman_Id), null past the last.
		/// </summary>
		public TalismanAdvData GetAdvConfig(int adv)
		{
			foreach (var item in TalismanAdvData.Load())
			{
				if (item.Value.AdvId == config.Talisman_Id && item.Value.Level == adv) return item.Value;
			}
			return null;
		}

		public float GetPropByType(WaterPropertyBaseProp<float> prop)
		{
			return GetPropByType(prop.type).GetValue();
		}

		/// <summary>
		/// A stat at advance adv and enhance count enhance: the advance row's Grow_ value times enhance.
		/// </summary>
		public float Operation(EPropertyType type, int adv, int enhance)
		{
			TalismanAdvData row = GetAdvConfig(adv);
			if (row == null) return 0;
			switch (type)
			{
				case EPropertyType.Atk: return row.Grow_Att * enhance;
				case EPropertyType.PDef: return row.Grow_PDef * enhance;
				case EPropertyType.MDef: return row.Grow_MDef * enhance;
				case EPropertyType.Hp: return row.Grow_Hp * enhance;
			}
			return 0;
		}

		public float GetProptyByType(EPropertyType type, int adv, int enhance)
		{
			return Operation(type, adv, enhance);
		}

		/// <summary>
		/// The enhance cost row of that count asks for an advance (IfAdv) instead.
		/// </summary>
		public bool IsNowAtBreakPoint(int enhance)
		{
			TalismanStrCostData row = TalismanStrCostData.GetData((uint)enhance);
			return row != null && row.IfAdv != 0;
		}

		public bool IsNowAdvance(int enhance)
		{
			return IsNowAtBreakPoint(enhance);
		}

		public bool IsAboveBeyondRoleLevel()
		{
			return GetReqHeroLevel() > Role.Instance.baseInfo.level;
		}

		public bool IsReqHeroLevelMeetTheNeed()
		{
			return hsd_.lv >= GetReqHeroLevel();
		}

		/// <summary>
		/// Nothing holds the role's tree height: it counts as 0.
		/// </summary>
		public bool IsReqTreeHeightMeetTheNeed()
		{
			return GetReqTreeHight() <= 0;
		}

		public bool IsReachMaxAdvance()
		{
			return GetAdvConfig(NextAdvance) == null;
		}

		public int GetUpgradeColor(int adv)
		{
			TalismanAdvData row = GetAdvConfig(adv);
			return row != null ? row.PlayerColor : 0;
		}

		/// <summary>
		/// Advance adv changes the colour.
		/// </summary>
		public bool IsNowUpgradeQuality(int adv)
		{
			return GetUpgradeColor(adv) != GetUpgradeColor(adv - 1);
		}

		public List<ReqContentBase> GetEnhanceReqItem(int enhance)
		{
			TalismanStrCostData row = TalismanStrCostData.GetData((uint)enhance);
			return row == null ? new List<ReqContentBase>() : Items(row.ReqItem1, row.ItemNum1, row.ReqItem2, row.ItemNum2);
		}

		public int GetEnhanceReqGold(int enhance)
		{
			TalismanStrCostData row = TalismanStrCostData.GetData((uint)enhance);
			return row != null ? row.ReqGold : 0;
		}

		public int GetReqHeroLevel()
		{
			TalismanAdvData row = GetAdvConfig(NextAdvance);
			return row != null ? row.ReqLevel : 0;
		}

		public int GetReqTreeHight()
		{
			TalismanAdvData row = GetAdvConfig(NextAdvance);
			return row != null ? row.ReqTree : 0;
		}

		/// <summary>
		/// The gold of the next step: the advance at a break point, else the enhance.
		/// </summary>
		public ReqItem GetReqGold()
		{
			int gold = IsNowAtBreakPoint(NextEnhance) ? GetAdvanceReqGold(NextAdvance) : GetEnhanceReqGold(NextEnhance);
			return new ReqItem((int)SpecialItemID.GOLD, gold);
		}

		public List<ReqContentBase> GetAdvanceReqItem(int adv)
		{
			TalismanAdvData row = GetAdvConfig(adv);
			return row == null ? new List<ReqContentBase>() : Items(row.ReqItem1, row.ItemNum1, row.ReqItem2, row.ItemNum2);
		}

		public int GetAdvanceReqGold(int adv)
		{
			TalismanAdvData row = GetAdvConfig(adv);
			return row != null ? row.ReqGold : 0;
		}

		private static List<ReqContentBase> Items(int item1, int num1, int item2, int num2)
		{
			List<ReqContentBase> list = new List<ReqContentBase>();
			if (item1 != 0) list.Add(new ReqItem(item1, num1));
			if (item2 != 0) list.Add(new ReqItem(item2, num2));
			return list;
		}

		public void EnhanceTreasure()
		{
			CS_TALISMAN_UPGRADE send = new CS_TALISMAN_UPGRADE();
			send.hero_uid = hsd_.Uid;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public void AdvanceTreasure()
		{
			CS_TALISMAN_ADV send = new CS_TALISMAN_ADV();
			send.hero_uid = hsd_.Uid;
			ProtocolProxy.Instance.SendProtocol(send);
		}

		public bool IsCanRedDotReminder(int handleId_, object param_)
		{
			return IsCanAdvance() || IsCanEnhance() || IsCoatShowRed();
		}

		public bool IsCanAdvance()
		{
			return IsNowAtBreakPoint(NextEnhance) && !IsReachMaxAdvance() && IsReqHeroLevelMeetTheNeed() && IsReqTreeHeightMeetTheNeed()
				&& GetReqGold().isMeetTheNeed && GetAdvanceReqItem(NextAdvance).TrueForAll(r => r.isMeetTheNeed);
		}

		public bool IsCanEnhance()
		{
			return TalismanStrCostData.GetData((uint)NextEnhance) != null && !IsNowAtBreakPoint(NextEnhance)
				&& GetReqGold().isMeetTheNeed && GetEnhanceReqItem(NextEnhance).TrueForAll(r => r.isMeetTheNeed);
		}

		public bool IsCoatShowRed()
		{
			return Coats.Exists(c => c.IsOpen && (c.IsCanUpgrade() || c.IsCanStarUp()));
		}
	}
}
