using Protocol.S2C;
using Water.Config;

namespace Water
{
	/// <summary>
	/// A hallow: its table row and its levels.
	/// </summary>
	public class HallowInfoServerDataBase
	{
		public HallowsData config;
		public bool IsEquiped;

		public virtual int Up_Lv
		{
			get { return 0; }
		}

		public virtual int Adv_Lv
		{
			get { return 0; }
		}

		public virtual void UpdateBySrvData(SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO info)
		{
			config = HallowsData.GetData((uint)info.hallow_id);
		}

		/// <summary>
		/// A hallow of that table id (no server data).
		/// </summary>
		public HallowInfoServerDataBase(int id)
		{
			config = HallowsData.GetData((uint)id);
		}

		public HallowInfoServerDataBase(SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO info)
		{
			UpdateBySrvData(info);
		}

		/// <summary>
		/// The advance row of the hallow's advance (Adv_Id = Adv_Lv).
		/// </summary>
		public HallowsAdvanceData H_Adv_data
		{
			get { return HallowsAdvanceData.GetData((uint)Adv_Lv); }
		}

		/// <summary>
		/// The exp and gold this hallow passes on when another hallow eats it.
		/// </summary>
		public virtual int GetEatExp
		{
			get { return 0; }
		}

		public virtual long GetEatGoldCost
		{
			get { return 0; }
		}

		public int Color
		{
			get { return config != null ? config.Color : 0; }
		}

		public bool isEmptyHallow
		{
			get { return config == null; }
		}

		/// <summary>
		/// The hallow's power: the sum of its four stats.
		/// </summary>
		public float GS()
		{
			return AtkD() + HpD() + PDefD() + MDefD();
		}

		public virtual float GetGS()
		{
			return GS();
		}

		public string IconPath()
		{
			return UIAssetPath.GetItemFullPath(config.Icon);
		}

		public string GetColorName()
		{
			return WaterGameConst.GetColorTextStrByColorInt(config.Name, config.Color);
		}

		/// <summary>
		/// A hallow known by its table id only, as the exp hallows (STRUCT_EXP_HALLOW) are.
		/// </summary>
		public virtual bool IsExpHallow()
		{
			return true;
		}

		public float AtkD() { return GetAdvPropByLv(Up_Lv, EPropertyType.Atk); }
		public float HpD() { return GetAdvPropByLv(Up_Lv, EPropertyType.Hp); }
		public float PDefD() { return GetAdvPropByLv(Up_Lv, EPropertyType.PDef); }
		public float MDefD() { return GetAdvPropByLv(Up_Lv, EPropertyType.MDef); }

		/// <summary>
		/// A stat (Atk, Hp, PDef, MDef) at level lv: the growth of the advance row times lv. The row's
		/// ...Var coefficient picks the set: 0 the unnumbered Adv_ column, 1 to 16 the numbered ones.
		/// </summary>
		public float GetAdvPropByLv(int lv, EPropertyType type)
		{
			return GetAdvPropByLv(H_Adv_data, lv, type);
		}

		protected static float GetAdvPropByLv(HallowsAdvanceData row, int lv, EPropertyType type)
		{
			string stat = type.ToString();
			if (row == null || (type != EPropertyType.Atk && type != EPropertyType.Hp && type != EPropertyType.PDef && type != EPropertyType.MDef)) return 0;
			int coefficient = (int)typeof(HallowsAdvanceData).GetField((stat == "Atk" ? "Att" : stat) + "Var").GetValue(row);
			System.Reflection.FieldInfo grow = typeof(HallowsAdvanceData).GetField(coefficient == 0 ? "Adv_" + stat : "Adv_" + stat + coefficient);
			return grow == null ? 0 : (float)grow.GetValue(row) * lv;
		}

		public string GetValueByEPropertyType(EPropertyType type)
		{
			return GetAdvPropByLv(Up_Lv, type).ToString();
		}
	}
}
