using System.Collections.Generic;
using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// A hallow the server sent (SC_HALLOW_INFO_ADD_UPDATE).
	/// </summary>
	public class HallowInfoServerData : HallowInfoServerDataBase
	{
		public SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO SrvData;
		public int SlotIndex;

		public HallowInfoServerData(SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO info) : base(info)
		{
		}

		public int HallowId
		{
			get { return SrvData.hallow_id; }
		}

		public override int Up_Lv
		{
			get { return SrvData.up_lv; }
		}

		public override int Adv_Lv
		{
			get { return SrvData.adv_lv; }
		}

		public override void UpdateBySrvData(SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO info)
		{
			SrvData = info;
			base.UpdateBySrvData(info);
		}

		/// <summary>
		/// A hallow of that table id at level 0, not owned.
		/// </summary>
		public HallowInfoServerData(int id) : this(new SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO { hallow_id = id })
		{
		}

		public List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> enchant_orderprop_list
		{
			get { return Ordered(SrvData.enchant_props); }
		}

		public List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> replace_orderprop_list
		{
			get { return Ordered(SrvData.replace_props); }
		}

		private static List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> Ordered(List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> props)
		{
			List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP> list = new List<SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP>(props);
			list.Sort(PropOrder);
			return list;
		}

		/// <summary>
		/// Enchant props in the order of their property type.
		/// </summary>
		public static int PropOrder(SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP a, SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP b)
		{
			return a.prop_type.CompareTo(b.prop_type);
		}

		/// <summary>
		/// No table names a hallow skill.
		/// </summary>
		public SkillVO adv_skill;

		/// <summary>
		/// The talent lists of the advance row (Talent0 to Talent16); the one of the hallow's level is in force.
		/// </summary>
		public int now_ActiveAura_index
		{
			get { return Up_Lv; }
		}

		public List<string> All_BaseAura_List
		{
			get
			{
				List<string> list = new List<string>();
				for (int i = 0; H_Adv_data != null && i <= 16; i++) list.Add((string)typeof(HallowsAdvanceData).GetField("Talent" + i).GetValue(H_Adv_data));
				return list;
			}
		}

		public List<string> AllTanlentVO_List
		{
			get { return All_BaseAura_List.FindAll(t => !string.IsNullOrEmpty(t)); }
		}

		/// <summary>
		/// The cost row of the next advance.
		/// </summary>
		public HallowsAdvanceCostData haAdvCostData
		{
			get { return HallowsAdvanceCostData.GetData((uint)(Adv_Lv + 1)); }
		}

		public override int GetEatExp
		{
			get { return SrvData.exp; }
		}

		public override long GetEatGoldCost
		{
			get { return SrvData.used_gold; }
		}

		public override bool IsExpHallow()
		{
			return false;
		}

		public void UpdateTalent()
		{
		}

		public string GetSkillDec()
		{
			return adv_skill != null ? adv_skill.Desc : string.Empty;
		}

		public string GetNowTanlentStr()
		{
			List<string> list = All_BaseAura_List;
			return now_ActiveAura_index < list.Count ? list[now_ActiveAura_index] : string.Empty;
		}

		/// <summary>
		/// Red while the next advance can be paid.
		/// </summary>
		public bool IsCanRedDotReminder(int handleId_, object param_)
		{
			return !IsMaxAdvance() && GetReqListADVCost().TrueForAll(r => r.isMeetTheNeed);
		}

		public override float GetGS()
		{
			return GetHallowFinalPropByType(EPropertyType.Atk) + GetHallowFinalPropByType(EPropertyType.Hp) + GetHallowFinalPropByType(EPropertyType.PDef) + GetHallowFinalPropByType(EPropertyType.MDef);
		}

		public void UpdateGS()
		{
		}

		public float GetTeamHallowPropByType(EPropertyType type) { return GetHallowFinalPropByType(type); }
		public float GetHallowFinalPropByType(EPropertyType type) { return GetHallowPropByType(type) + GetAllTanlentProp(type); }
		public float GetHallowPropByType(EPropertyType type) { return GetHallowDPropByType(type) + GetHallowPPropByType(type); }
		public float GetHallowPPropByType(EPropertyType type) { return GetCustomEnchatProp(type); }
		public float GetHallowDPropByType(EPropertyType type) { return GetBasePropByEPropertyType(type); }
		public float GetBasePropByEPropertyType(EPropertyType type) { return GetAdvPropByLv(Up_Lv, type); }

		/// <summary>
		/// The exp bar after adding addExp, as a fraction of the next level's need (LevelConfigData HallowsExp).
		/// </summary>
		public float GetExpPercent(int addExp)
		{
			int max = GetNowLvMaxExp();
			return max > 0 ? System.Math.Min(1f, (float)(SrvData.exp + addExp) / max) : 0;
		}

		/// <summary>
		/// The level reached with addExp more, row by row of LevelConfigData HallowsExp.
		/// </summary>
		public int GetAddExpToLv(int addExp)
		{
			int lv = Up_Lv;
			int exp = SrvData.exp + addExp;
			LevelConfigData row;
			while ((row = LevelConfigData.GetData((uint)(lv + 1))) != null && row.HallowsExp > 0 && exp >= row.HallowsExp)
			{
				exp -= row.HallowsExp;
				lv++;
			}
			return lv;
		}

		/// <summary>
		/// Whether addExp takes the hallow past the role's level (or to it, with orEqual).
		/// </summary>
		public bool IsAddExpNumOverHeroLevelLimit(int addExp, bool orEqual)
		{
			int lv = GetAddExpToLv(addExp);
			int limit = Role.Instance.baseInfo.level;
			return orEqual ? lv >= limit : lv > limit;
		}

		public int GetNowLvMaxExp()
		{
			LevelConfigData row = LevelConfigData.GetData((uint)(Up_Lv + 1));
			return row != null ? row.HallowsExp : 0;
		}

		public int GetLvUpNeedExp()
		{
			return System.Math.Max(0, GetNowLvMaxExp() - SrvData.exp);
		}

		/// <summary>
		/// A stat at another advance and level.
		/// </summary>
		public float GetCustomAdvUpProp(EPropertyType type, int adv, int lv)
		{
			return GetAdvPropByLv(HallowsAdvanceData.GetData((uint)adv), lv, type);
		}

		/// <summary>
		/// No table gives talent values.
		/// </summary>
		public float GetAllTanlentProp(EPropertyType type)
		{
			return 0;
		}

		/// <summary>
		/// The sum of the enchant props of that type.
		/// </summary>
		public int GetCustomEnchatProp(EPropertyType type)
		{
			int value = 0;
			foreach (var p in SrvData.enchant_props) if (p.prop_type == (int)type) value += p.value;
			return value;
		}

		/// <summary>
		/// The index of a prop type in enchant_orderprop_list, -1 when not enchanted.
		/// </summary>
		public int GetEnchantPropIndex(int propType)
		{
			return enchant_orderprop_list.FindIndex(p => p.prop_type == propType);
		}

		public int EnchantAtk() { return GetCustomEnchatProp(EPropertyType.Atk); }
		public int EnchantHpD() { return GetCustomEnchatProp(EPropertyType.Hp); }
		public int EnchantPDefD() { return GetCustomEnchatProp(EPropertyType.PDef); }
		public int EnchantMDefD() { return GetCustomEnchatProp(EPropertyType.MDef); }

		/// <summary>
		/// The items of an enchant, by the enchant cost row of that number (e.g. of locked props).
		/// </summary>
		public List<ReqItem> GetReqListEnchatCost(int num)
		{
			List<ReqItem> list = new List<ReqItem>();
			HallowsEnchantCostData row = HallowsEnchantCostData.GetData((uint)num);
			if (row != null && row.ReqItem != 0) list.Add(new ReqItem(row.ReqItem, row.ItemNum));
			return list;
		}

		public int GetEnchatCostGold(int num)
		{
			HallowsEnchantCostData row = HallowsEnchantCostData.GetData((uint)num);
			return row != null ? row.ReqGold : 0;
		}

		/// <summary>
		/// The next advance's cost row: gold (Money) and Item1/Item2.
		/// </summary>
		public List<ReqContentBase> GetReqListADVCost()
		{
			List<ReqContentBase> list = new List<ReqContentBase>();
			HallowsAdvanceCostData row = haAdvCostData;
			if (row == null) return list;
			if (row.Money != 0) list.Add(new ReqItem((int)SpecialItemID.GOLD, row.Money));
			if (row.Item1 != 0) list.Add(new ReqItem(row.Item1, row.Num1));
			if (row.Item2 != 0) list.Add(new ReqItem(row.Item2, row.Num2));
			return list;
		}

		/// <summary>
		/// The level cannot pass the role's level.
		/// </summary>
		public bool IsMaxUpgrade()
		{
			return Up_Lv >= Role.Instance.baseInfo.level;
		}

		public bool IsMaxAdvance()
		{
			return haAdvCostData == null;
		}

		/// <summary>
		/// The gold of num more advances, from the advance cost rows.
		/// </summary>
		public int GetAdvanceCostByUpNum(int num)
		{
			int gold = 0;
			for (int i = 1; i <= num; i++)
			{
				HallowsAdvanceCostData row = HallowsAdvanceCostData.GetData((uint)(Adv_Lv + i));
				if (row != null) gold += row.Money;
			}
			return gold;
		}

		/// <summary>
		/// The exp of num more levels, from LevelConfigData HallowsExp.
		/// </summary>
		public int GetUpgradeCostByUpNum(int num)
		{
			int exp = 0;
			for (int i = 1; i <= num; i++)
			{
				LevelConfigData row = LevelConfigData.GetData((uint)(Up_Lv + i));
				if (row != null) exp += row.HallowsExp;
			}
			return exp;
		}
	}
}
