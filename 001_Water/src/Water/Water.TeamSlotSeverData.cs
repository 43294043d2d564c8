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
		}

		public int HallowSlotUid
		{
			get { return hallowData.Uid; }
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
	}
}
