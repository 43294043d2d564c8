/*
 * Collects a reward's entries in rwdList from a server STRUCT_REWARD or a Lua table of that shape,
 * and CreatReward picks the source by the argument's runtime type. Both paths add positive
 * currencies first as Other entries, then the typed entries. Only the constructor and
 * CreateRewardScript then merge entries that share a kind and id, through HandleOverlayRewardList.
 * Calling initlist, initScript or an Add method later appends without merging, so duplicates can
 * remain.
 */
using System.Collections.Generic;
using System.Text;
using LuaInterface;
using Protocol.S2C;

namespace Water
{
	/// <summary>
	/// What a reply gives the role: currencies as entries of kind Other (id = RewardType), then
	/// items, heroes, equipment and the rest, one RewardContentBase each.
	/// </summary>
	public class Reward
	{
		/// <summary>
		/// Holds entries in the order they were added; setRwdList swaps in the caller's own list
		/// object, so later changes by either side are seen by both.
		/// </summary>
		private List<RewardContentBase> rwdList = new List<RewardContentBase>();

		public Reward()
		{
		}

		/// <summary>
		/// Built from a server reward, with entries of one kind and id merged.
		/// </summary>
		public Reward(STRUCT_REWARD rwd)
		{
			initlist(rwd);
			// Merging runs after every entry is in: two item rows for id 7 with qty 2 and 3 end as
			// one entry of 5.
			RewardContentBase.HandleOverlayRewardList(rwdList);
		}

		/// <summary>
		/// From a server reward, or from a Lua table of the same shape.
		/// </summary>
		public static Reward CreatReward(object data)
		{
			LuaTable t = data as LuaTable;
			if (t != null)
			{
				return CreateRewardScript(t);
			}
			// Anything that is not a LuaTable is cast with as, so a null or unrelated object
			// yields an empty Reward, because initlist returns on null.
			return new Reward(data as STRUCT_REWARD);
		}

		public static Reward CreateRewardScript(LuaTable t)
		{
			Reward r = new Reward();
			r.initScript(t);
			RewardContentBase.HandleOverlayRewardList(r.rwdList);
			return r;
		}

		public List<RewardContentBase> getRwdList()
		{
			return rwdList;
		}

		public void setRwdList(List<RewardContentBase> list)
		{
			rwdList = list;
		}

		public List<RewardContentBase> getShowRwdList()
		{
			// Builds a new filtered list on each call, so getShowRewardBaseByIndex rescans rwdList
			// for every index it is asked for.
			return rwdList.FindAll(r => r.IsShowInRewardWin);
		}

		public int getShowRwdsCount()
		{
			return getShowRwdList().Count;
		}

		public RewardContentBase getShowRewardBaseByIndex(int index)
		{
			List<RewardContentBase> list = getShowRwdList();
			// An index outside the shown entries gives null instead of throwing.
			return index >= 0 && index < list.Count ? list[index] : null;
		}

		public int getRwdsCount()
		{
			return rwdList.Count;
		}

		public RewardContentBase getRewardBaseByIndex(int index)
		{
			return index >= 0 && index < rwdList.Count ? rwdList[index] : null;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder("Reward:");
			foreach (RewardContentBase r in rwdList)
			{
				// Each entry adds " type:idxnum", for example " Item:1001x3" for three of item
				// 1001.
				sb.Append(' ').Append(r.type).Append(':').Append(r.id).Append('x').Append(r.num);
			}
			return sb.ToString();
		}

		private void AddCurrency(RewardType type, long num)
		{
			// A zero or negative amount adds nothing, so a currency with nothing in it never
			// becomes an entry.
			if (num > 0)
			{
				rwdList.Add(new RewardContentBase(ItemType.Other, (int)type, num));
			}
		}

		/// <summary>
		/// Appends the entries of a server reward; entries are not merged here.
		/// </summary>
		public void initlist(STRUCT_REWARD rwd)
		{
			if (rwd == null)
			{
				return;
			}
			AddCurrency(RewardType.role_exp, rwd.role_exp);
			AddCurrency(RewardType.gold, rwd.gold);
			AddCurrency(RewardType.diamond, rwd.diamond);
			AddCurrency(RewardType.stamina, rwd.stamina);
			AddCurrency(RewardType.energy, rwd.energy);
			AddCurrency(RewardType.soul, rwd.soul);
			AddCurrency(RewardType.equip_dust, rwd.equip_dust);
			// Items, gems and hallows carry a qty; heroes, equips, talismans, wings, fashions and
			// titles are id lists, where each id becomes one entry of count 1.
			foreach (STRUCT_REWARD.STRUCT_REWARD_ITEM it in rwd.items)
			{
				AddItem(it.id, it.qty);
			}
			AddHeros(rwd.heroes);
			AddEquips(rwd.equips);
			foreach (STRUCT_REWARD.STRUCT_REWARD_ITEM it in rwd.gems)
			{
				AddGem(it.id, it.qty);
			}
			AddTalismans(rwd.tals);
			foreach (STRUCT_REWARD.STRUCT_REWARD_ITEM it in rwd.hallows)
			{
				AddHallow(it.id, it.qty);
			}
			rwd.wings.ForEach(AddWing);
			rwd.fashions.ForEach(AddFashion);
			rwd.titles.ForEach(AddTitle);
		}

		/// <summary>
		/// Appends the entries of a Lua table shaped as STRUCT_REWARD (items, gems and hallows are
		/// lists of {id, qty}; heroes, equips, tals, wings, fashions and titles lists of ids).
		/// </summary>
		public void initScript(LuaTable t)
		{
			if (t == null)
			{
				return;
			}
			AddCurrency(RewardType.role_exp, t.getInt64SelfField("role_exp"));
			AddCurrency(RewardType.gold, t.getInt64SelfField("gold"));
			AddCurrency(RewardType.diamond, t.getInt64SelfField("diamond"));
			AddCurrency(RewardType.stamina, t.getInt64SelfField("stamina"));
			AddCurrency(RewardType.energy, t.getInt64SelfField("energy"));
			AddCurrency(RewardType.soul, t.getInt64SelfField("soul"));
			AddCurrency(RewardType.equip_dust, t.getInt64SelfField("equip_dust"));
			// Unlike initlist, this path adds gems and hallows before heroes, equips and
			// talismans, so entry order differs between the two sources.
			foreach (LuaTable it in ScriptRows(t, "items"))
			{
				AddItem(it.getIntSelfField("id"), it.getIntSelfField("qty"));
			}
			foreach (LuaTable it in ScriptRows(t, "gems"))
			{
				AddGem(it.getIntSelfField("id"), it.getIntSelfField("qty"));
			}
			foreach (LuaTable it in ScriptRows(t, "hallows"))
			{
				AddHallow(it.getIntSelfField("id"), it.getIntSelfField("qty"));
			}
			ScriptIds(t, "heroes").ForEach(AddHero);
			ScriptIds(t, "equips").ForEach(AddEquip);
			ScriptIds(t, "tals").ForEach(AddTalisman);
			ScriptIds(t, "wings").ForEach(AddWing);
			ScriptIds(t, "fashions").ForEach(AddFashion);
			ScriptIds(t, "titles").ForEach(AddTitle);
		}

		private static List<LuaTable> ScriptRows(LuaTable t, string key)
		{
			List<LuaTable> rows = new List<LuaTable>();
			// A missing key or a non-table value gives no rows, and list elements that are not
			// tables are skipped.
			LuaTable list = t[key] as LuaTable;
			if (list != null)
			{
				foreach (object o in list.ListValues)
				{
					if (o is LuaTable)
					{
						rows.Add((LuaTable)o);
					}
				}
			}
			return rows;
		}

		private static List<int> ScriptIds(LuaTable t, string key)
		{
			List<int> ids = new List<int>();
			LuaTable list = t[key] as LuaTable;
			if (list != null)
			{
				foreach (object o in list.ListValues)
				{
					// Convert.ToInt32 rounds a fractional number to the nearest integer, with
					// halves going to even, so 2.5 becomes 2.
					ids.Add(System.Convert.ToInt32(o));
				}
			}
			return ids;
		}

		public void AddItem(int id, int num)
		{
			rwdList.Add(new RewardItem(id, num));
		}

		public void AddItems(List<int> ids, List<int> nums)
		{
			// Pairs ids and nums by index: nums must be at least as long as ids, and any extra
			// nums are ignored.
			for (int i = 0; i < ids.Count; i++)
			{
				AddItem(ids[i], nums[i]);
			}
		}

		public void AddEquip(int id)
		{
			// Each call adds its own entry of count 1, so the same id given twice stays as two
			// entries until merged.
			rwdList.Add(new RewardEquip(id, 1));
		}

		public void AddEquips(List<int> ids)
		{
			ids.ForEach(AddEquip);
		}

		public void AddHero(int id)
		{
			rwdList.Add(new RewardHero(id, 1));
		}

		public void AddHeros(List<int> ids)
		{
			ids.ForEach(AddHero);
		}

		public void AddGem(int id, int num)
		{
			rwdList.Add(new RewardGem(id, num));
		}

		public void AddGems(List<int> ids, List<int> nums)
		{
			for (int i = 0; i < ids.Count; i++)
			{
				AddGem(ids[i], nums[i]);
			}
		}

		public void AddTalisman(int id)
		{
			rwdList.Add(new RewardTalisman(id, 1));
		}

		public void AddTalismans(List<int> ids)
		{
			ids.ForEach(AddTalisman);
		}

		public void AddHallow(int id, int num)
		{
			rwdList.Add(new RewardHallow(id, num));
		}

		public void AddWing(int id)
		{
			rwdList.Add(new RewardWing(id, 1));
		}

		public void AddTitle(int id)
		{
			rwdList.Add(new RewardTitle(id, 1));
		}

		public void AddFashion(int id)
		{
			rwdList.Add(new RewardFashion(id, 1));
		}
	}
}
