using System.Collections.Generic;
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
	}
}
