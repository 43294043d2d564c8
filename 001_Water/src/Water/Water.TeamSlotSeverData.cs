using Protocol.S2C;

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

			public EquipslotData(int pos, int equipUid, TeamSlotSeverData tssd)
			{
				this.pos = pos;
				this.equipUid = equipUid;
				this.tssd = tssd;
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
				return this;
			}

			public EquipslotData RemoveEquipSlot()
			{
				if (equipData != null) equipData.IsEquiped = false;
				equipUid = 0;
				equipData = null;
				equipedHero = null;
				return this;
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
		}
	}
}
