using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// A battle slot of the role's team: its hero, the equipment on each position and its hallow,
	/// as SC_BATTLE_SLOT_ADD_UPDATE gives them.
	/// </summary>
	public class TeamSlotSeverData : BaseSlotServerData
	{
		public EquipslotData[] equipData;
		public HallowslotData hallowData;

		/// <summary>
		/// The slot's hero properties by property type.
		/// </summary>
		public System.Collections.Generic.Dictionary<int, WaterPropertyBaseProp<double>> Props = new System.Collections.Generic.Dictionary<int, WaterPropertyBaseProp<double>>();

		public TeamSlotSeverData(int index) : base(index)
		{
			equipData = new EquipslotData[WaterGameConst.GeneralEquipMaxCount];
			for (int i = 0; i < equipData.Length; i++)
			{
				equipData[i] = new EquipslotData(i, 0, this);
			}
			hallowData = new HallowslotData(0, 0, index);
			Init();
		}

		public int HallowSlotUid
		{
			get { return hallowData.Uid; }
			set { hallowData.Update(value, hallowData.equipedHeroUid, index); }
		}

		public EquipslotData GetEquipByIndex(int idx)
		{
			return idx >= 0 && idx < equipData.Length ? equipData[idx] : null;
		}

		public bool isEquipSlotEquiped(int idx)
		{
			var slot = GetEquipByIndex(idx);
			return slot != null && slot.IsSlotEquiped;
		}

		public bool HasEquips()
		{
			foreach (var e in equipData)
			{
				if (e.IsSlotEquiped) return true;
			}
			return false;
		}

		/// <summary>
		/// One equipment position of a slot: the equipment on it (looked up through the team's
		/// equipment container) and the hero wearing it.
		/// </summary>
		public class EquipslotData
		{
			public int pos;
			public int equipUid;
			public TeamSlotSeverData tssd;
			public EquipsMediator.EquipServerData equipData;
			public HeroServerData equipedHero;
			public bool Selected;
			public WaterStateReference<EquipsMediator.EquipServerData> equipDataRef = new WaterStateReference<EquipsMediator.EquipServerData>();
			public EquipGemModule gemModule;

			public EquipslotData(int pos, int equipUid, TeamSlotSeverData tssd)
			{
				this.pos = pos;
				this.equipUid = equipUid;
				this.tssd = tssd;
				gemModule = new EquipGemModule(this);
			}

			public int SlotIndex
			{
				get { return tssd.index; }
			}

			public bool IsSlotEquiped
			{
				get { return equipData != null; }
			}

			public EquipslotData UpdateEquipSlot(SC_BATTLE_SLOT_ADD_UPDATE.STRUCT_BATTLE_SLOT_EQUIP_INFO info)
			{
				if (info.equip_uid == 0) return RemoveEquipSlot();
				equipUid = info.equip_uid;
				IEquipsContainer container = tssd.team != null && tssd.team.equipsContainer != null ? tssd.team.equipsContainer : Role.Instance.equip;
				equipData = container.GetEquipServerDataByUid(equipUid);
				equipedHero = tssd.heroData;
				if (equipData != null)
				{
					equipData.IsEquiped = true;
					equipData.SlotIndex = tssd.index;
				}
				equipDataRef.Value = equipData;
				return this;
			}

			public EquipslotData RemoveEquipSlot()
			{
				if (equipData != null) equipData.IsEquiped = false;
				equipUid = 0;
				equipData = null;
				equipedHero = null;
				equipDataRef.Value = null;
				return this;
			}

			/// <summary>
			/// Gems go into the equipment on the position: the gem positions are open while it is
			/// equipped.
			/// </summary>
			public bool IsGemOpen(bool showAlert)
			{
				return IsSlotEquiped;
			}

			/// <summary>
			/// No condition text is known: empty.
			/// </summary>
			public string GemOpenConditionStr
			{
				get { return string.Empty; }
			}

			/// <summary>
			/// The gem type a position takes is a Property row: PropIdEquipPos0ValidGemType for
			/// position 0, the next ids for the next positions.
			/// </summary>
			public GemType GetValidGemType()
			{
				return (GemType)WaterGameConst.GetIntProperty((TablePropertyId)(WaterGameConst.PropIdEquipPos0ValidGemType + pos));
			}

			/// <summary>
			/// Whether a fate row of the slot's hero (its CenterHeroId) names this equipment as a mate.
			/// </summary>
			public bool IsFateEquipWithHeroSlot()
			{
				if (equipData == null || tssd.heroData == null) return false;
				int heroId = tssd.heroData.id;
				foreach (var fate in FateData.Load().Values)
				{
					if (fate.CenterHeroId != heroId) continue;
					if (fate.MateId_1 == equipData.id || fate.MateId_2 == equipData.id || fate.MateId_3 == equipData.id || fate.MateId_4 == equipData.id) return true;
				}
				return false;
			}

			/// <summary>
			/// 0 checks all; Slot_Equip_CanEquipNew_ID a new equipment, Slot_GemAdd_ID a gem. Any
			/// other id gives false.
			/// </summary>
			public bool IsCanRedDotReminder(int handleId, object param = null)
			{
				switch (handleId)
				{
					case RedDotHandleID.CheckAll:
						return IsCanEquipNewReminder() || IsCanGemReminder();
					case RedDotHandleID.Slot_Equip_CanEquipNew_ID:
						return IsCanEquipNewReminder();
					case RedDotHandleID.Slot_GemAdd_ID:
						return IsCanGemReminder();
				}
				return false;
			}

			/// <summary>
			/// An empty position of a slot with a hero, while the role holds unworn equipment of
			/// that position's part (position 0 is part 1, Weapon).
			/// </summary>
			public bool IsCanEquipNewReminder()
			{
				if (IsSlotEquiped || tssd.heroData == null) return false;
				foreach (var e in Role.Instance.equip.Equips)
				{
					if (!e.IsEquiped && e.ExcelData != null && e.ExcelData.Part == pos + 1) return true;
				}
				return false;
			}

			/// <summary>
			/// The gem positions are open and the bag holds a gem of the type the position takes.
			/// </summary>
			public bool IsCanGemReminder()
			{
				if (!IsGemOpen(false)) return false;
				int type = (int)GetValidGemType();
				foreach (var item in Role.Instance.bag.Totallist_dic_.Values)
				{
					var gem = GemData.GetData(item.itemId);
					if (gem != null && gem.Type == type && item.num > 0) return true;
				}
				return false;
			}
		}

		/// <summary>
		/// The hallow position of a slot.
		/// </summary>
		public class HallowslotData
		{
			private int uid;
			private int heroUid;
			private int slotIndex;
			public HallowInfoServerData HallowData;

			public HallowslotData(int uid, int equipedHeroUid, int slotIndex)
			{
				Update(uid, equipedHeroUid, slotIndex);
			}

			public int Uid
			{
				get { return uid; }
			}

			public int equipedHeroUid
			{
				get { return heroUid; }
			}

			public int SlotIndex
			{
				get { return slotIndex; }
			}

			public bool IsSlotEquiped
			{
				get { return uid != 0; }
			}

			public void Update(int uid, int equipedHeroUid, int slotIndex)
			{
				this.uid = uid;
				this.heroUid = equipedHeroUid;
				this.slotIndex = slotIndex;
			}

			/// <summary>
			/// 0 checks all, Hallow_Equip_ID whether a hallow can be added; any other id gives false.
			/// </summary>
			public bool IsCanRedDotReminder(int handleId, object param = null)
			{
				switch (handleId)
				{
					case RedDotHandleID.CheckAll:
					case RedDotHandleID.Hallow_Equip_ID:
						return IsCanHallowAddNew();
				}
				return false;
			}

			/// <summary>
			/// A slot with a hero and no hallow on it has room for a new one.
			/// </summary>
			public bool IsCanHallowAddNew()
			{
				return heroUid != 0 && !IsSlotEquiped;
			}
		}

		public EquipMasterModule equipMasterModule;
		public QuickEnhanceModule quickEnhanceModule;
		public SlotFateModule fateModule;
		public SlotType slotType;
		public int teamWildIndex;
		public WaterStateReference<HeroServerData> heroDataState = new WaterStateReference<HeroServerData>();

		/// <summary>
		/// The slot's GS: the sum of its property values (Props), each times its TeamGSFactor
		/// weight, plus the skill GS.
		/// </summary>
		public WaterProperty<double> SlotGS;

		/// <summary>
		/// No skill GS table is known: 0.
		/// </summary>
		public WaterProperty<double> _skillGS = new WaterProperty<double>(p => 0);

		private bool isUnLocked = true;
		private System.Collections.Generic.Dictionary<int, WaterPropertyBaseProp<double>> finalProps = new System.Collections.Generic.Dictionary<int, WaterPropertyBaseProp<double>>();

		/// <summary>
		/// The hero stats HeroServerData computes: attack, defence, magic defence and health.
		/// </summary>
		private static readonly EPropertyType[] heroStats = { EPropertyType.Atk, EPropertyType.PDef, EPropertyType.MDef, EPropertyType.Hp };

		public TeamSlotSeverData(int index, bool isUnLocked) : this(index)
		{
			this.isUnLocked = isUnLocked;
		}

		public TeamSlotSeverData(int index, SlotType slotType, Team team) : this(index)
		{
			this.slotType = slotType;
			this.team = team;
		}

		private void Init()
		{
			equipMasterModule = new EquipMasterModule(this);
			quickEnhanceModule = new QuickEnhanceModule(this);
			fateModule = new SlotFateModule(this);
			SlotGS = new WaterProperty<double>(p => CalcSlotGS());
			_skillGS.AddStateDependency(SlotGS);
			foreach (var t in heroStats) GetHeroPropByType(t);
		}

		public bool IsUnLocked
		{
			get { return isUnLocked; }
		}

		/// <summary>
		/// Whether the slot is open. No alert text for a closed slot is known: none is shown.
		/// </summary>
		public bool getIsUnlockedWithAlert()
		{
			return isUnLocked;
		}

		public int inlineEquipCount
		{
			get { return InlineEquips().Count; }
		}

		/// <summary>
		/// The equipment worn on the slot, by position.
		/// </summary>
		internal System.Collections.Generic.List<EquipsMediator.EquipServerData> InlineEquips()
		{
			var list = new System.Collections.Generic.List<EquipsMediator.EquipServerData>();
			foreach (var e in equipData) if (e.IsSlotEquiped) list.Add(e.equipData);
			return list;
		}

		public EquipsMediator.EquipServerData GetInlineEquipServerDataBySequenceIndex(int sequenceIndex)
		{
			var list = InlineEquips();
			return sequenceIndex >= 0 && sequenceIndex < list.Count ? list[sequenceIndex] : null;
		}

		public int GetEquipSequenceIndexByUid(int equipUid)
		{
			return InlineEquips().FindIndex(e => e.uid == equipUid);
		}

		public bool IsFirstEquipInSequence(int equipUid)
		{
			return GetEquipSequenceIndexByUid(equipUid) == 0;
		}

		public bool IsLastEquipInSequence(int equipUid)
		{
			int i = GetEquipSequenceIndexByUid(equipUid);
			return i >= 0 && i == inlineEquipCount - 1;
		}

		/// <summary>
		/// The worn equipment before equipUid; null at the first.
		/// </summary>
		public EquipsMediator.EquipServerData GetPreInlineEquipServerDataByUid(int equipUid)
		{
			return GetInlineEquipServerDataBySequenceIndex(GetEquipSequenceIndexByUid(equipUid) - 1);
		}

		/// <summary>
		/// The worn equipment after equipUid; null at the last.
		/// </summary>
		public EquipsMediator.EquipServerData GetNextInlineEquipServerDataByUid(int equipUid)
		{
			int i = GetEquipSequenceIndexByUid(equipUid);
			return i < 0 ? null : GetInlineEquipServerDataBySequenceIndex(i + 1);
		}

		public bool isEquipInLine(int equipUid)
		{
			return GetEquipSequenceIndexByUid(equipUid) >= 0;
		}

		internal bool HasEquipId(int equipId)
		{
			return InlineEquips().Exists(e => e.id == equipId);
		}

		/// <summary>
		/// Any of the slot's equipment positions or its hallow position asks for a red dot.
		/// </summary>
		public bool IsCanRedDotReminder(int handleId, object param)
		{
			foreach (var e in equipData) if (e.IsCanRedDotReminder(handleId, param)) return true;
			return hallowData.IsCanRedDotReminder(handleId, param);
		}

		public string GetSlotGSStr()
		{
			return ((long)SlotGS.GetValue()).ToString();
		}

		public DataProvider<EquipslotData> GetEquipDataDP()
		{
			return new DataProvider<EquipslotData>(new System.Collections.Generic.List<EquipslotData>(equipData));
		}

		public System.Collections.Generic.List<PropVO> GetHeroAllProps()
		{
			var list = new System.Collections.Generic.List<PropVO>();
			foreach (var p in Props) list.Add(new PropVO(p.Key, (float)p.Value.GetValue()));
			return list;
		}

		public double GetHeroPropNumByType(WaterPropertyBaseProp<double> prop)
		{
			return prop.GetValue();
		}

		public double GetHeroFinalProp(WaterPropertyBaseProp<double> prop)
		{
			return GetHeroFinalPropByType(prop.type).GetValue();
		}

		/// <summary>
		/// A property of the slot: its hero's stat of that type (attack, defence, magic defence,
		/// health; other types 0) plus what its worn equipment gives of it. Made on first ask and
		/// recomputed when the hero or an equipment changes.
		/// </summary>
		public WaterPropertyBaseProp<double> GetHeroPropByType(EPropertyType type)
		{
			WaterPropertyBaseProp<double> prop;
			if (Props.TryGetValue((int)type, out prop)) return prop;
			prop = new WaterPropertyBaseProp<double>(type);
			prop.CalcBasePropCB = p => HeroStat(p.type) + EquipProp(p.type);
			heroDataState.AddStateDependency(prop);
			foreach (var e in equipData) e.equipDataRef.AddStateDependency(prop);
			prop.AddStateDependency(SlotGS);
			Props[(int)type] = prop;
			return prop;
		}

		/// <summary>
		/// The property plus the slot's suit bonus of that type.
		/// </summary>
		public WaterPropertyBaseProp<double> GetHeroFinalPropByType(EPropertyType type)
		{
			WaterPropertyBaseProp<double> prop;
			if (finalProps.TryGetValue((int)type, out prop)) return prop;
			WaterPropertyBaseProp<double> baseProp = GetHeroPropByType(type);
			prop = new WaterPropertyBaseProp<double>(type);
			prop.CalcBasePropCB = p => baseProp.GetValue() + getSlotSuitProp(p.type);
			baseProp.AddStateDependency(prop);
			finalProps[(int)type] = prop;
			return prop;
		}

		/// <summary>
		/// The final value of the type; no team-wide bonus is known, so team adds nothing.
		/// </summary>
		public double GetHeroFinalPropByOringlePropType(EPropertyType type, Team team)
		{
			return GetHeroFinalPropByType(type).GetValue();
		}

		/// <summary>
		/// No suit bonus table is known: 0.
		/// </summary>
		public float getSlotSuitProp(EPropertyType type)
		{
			return 0;
		}

		/// <summary>
		/// The slot's properties as they are now, to compare after a master change.
		/// </summary>
		public ITeamInfoSnapShot CreateTeamInfoSnapShotByMasterType(EquipMasterModule.MasterType masterType)
		{
			PartnerPropChange snapShot = new PartnerPropChange();
			snapShot.GetPrePropList(this);
			return snapShot;
		}

		private double HeroStat(EPropertyType type)
		{
			if (heroData == null) return 0;
			switch (type)
			{
				case EPropertyType.Atk: return heroData.attack;
				case EPropertyType.PDef: return heroData.defence;
				case EPropertyType.MDef: return heroData.magicDefence;
				case EPropertyType.Hp: return heroData.health;
			}
			return 0;
		}

		private double EquipProp(EPropertyType type)
		{
			double sum = 0;
			foreach (var e in InlineEquips()) sum += e.getPropByType(type);
			return sum;
		}

		private double CalcSlotGS()
		{
			double gs = _skillGS.GetValue();
			foreach (var p in Props.Values) gs += p.GetValue() * Team.teamGSFactor.GetFactor(p.type);
			return gs;
		}
	}
}
