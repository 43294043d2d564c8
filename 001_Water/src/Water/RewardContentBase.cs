using System.Collections.Generic;

namespace Water
{
	/// <summary>
	/// One entry of a reward: a kind (ItemType), an id within that kind and a count. Currencies
	/// (gold, experience, ...) are entries of kind Other whose id is their RewardType.
	/// </summary>
	public class RewardContentBase
	{
		public ItemType type;
		public long num;
		public uint id;

		public RewardContentBase(ItemType type_, int id_, long num_)
		{
			type = type_;
			id = (uint)id_;
			num = num_;
		}

		/// <summary>
		/// The currency this entry is, for entries of kind Other.
		/// </summary>
		public RewardType RewardType
		{
			get { return (RewardType)id; }
		}

		public virtual string name { get; set; }

		public virtual int Color { get; set; }

		public virtual string IconPath { get; set; }

		public virtual string Desc { get; set; }

		public virtual bool IsShowInRewardWin
		{
			get { return true; }
		}

		public string GetColorName()
		{
			return WaterGameConst.GetColorTextStrByColorInt(name, Color);
		}

		public static int RewardContentBaseSortByTypeColorID(RewardContentBase a, RewardContentBase b)
		{
			if (a.type != b.type)
			{
				return a.type.CompareTo(b.type);
			}
			return RewardContentBaseSortByColorID(a, b);
		}

		public static int RewardContentBaseSortByID(RewardContentBase a, RewardContentBase b)
		{
			return a.id.CompareTo(b.id);
		}

		/// <summary>
		/// Higher colour first, then by id.
		/// </summary>
		public static int RewardContentBaseSortByColorID(RewardContentBase a, RewardContentBase b)
		{
			if (a.Color != b.Color)
			{
				return b.Color.CompareTo(a.Color);
			}
			return RewardContentBaseSortByID(a, b);
		}

		public static RewardContentBase CreateRewardContentBaseByItemType(ItemType type_, int id_, long num_)
		{
			switch (type_)
			{
				case ItemType.Item: return new RewardItem(id_, num_);
				case ItemType.Equip: return new RewardEquip(id_, num_);
				case ItemType.Hero: return new RewardHero(id_, num_);
				case ItemType.Gem: return new RewardGem(id_, num_);
				case ItemType.Talisman: return new RewardTalisman(id_, num_);
				case ItemType.Hallow: return new RewardHallow(id_, num_);
				case ItemType.Title: return new RewardTitle(id_, num_);
				case ItemType.Wing: return new RewardWing(id_, num_);
				case ItemType.Fashion: return new RewardFashion(id_, num_);
			}
			return new RewardContentBase(type_, id_, num_);
		}

		/// <summary>
		/// Predicate for List.RemoveAll: an entry with nothing left in it goes.
		/// </summary>
		public static bool ListRemove(RewardContentBase r)
		{
			return r.num <= 0;
		}

		/// <summary>
		/// Merges, in place, entries of one kind and id into the first of them, and returns the list.
		/// </summary>
		public static List<RewardContentBase> HandleOverlayRewardList(List<RewardContentBase> list)
		{
			Dictionary<long, RewardContentBase> first = new Dictionary<long, RewardContentBase>();
			for (int i = 0; i < list.Count; i++)
			{
				RewardContentBase r = list[i];
				long key = ((long)r.type << 32) | r.id;
				RewardContentBase f;
				if (first.TryGetValue(key, out f))
				{
					f.num += r.num;
					r.num = 0;
				}
				else
				{
					first[key] = r;
				}
			}
			list.RemoveAll(ListRemove);
			return list;
		}
	}
}
