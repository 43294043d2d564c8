/*
 * Exposes the C# reward record Protocol.S2C.STRUCT_REWARD to Lua scripts as a library that has a
 * constructor, a type query and thirty named fields. Register builds a method table and a field
 * table and hands both to LuaScriptMgr.RegisterLib, and every entry points at one of the static
 * callbacks below. Each field callback takes the reward object from Lua stack slot 1, casts it
 * back to the C# type and then either pushes one member (getter) or writes one member from stack
 * slot 3 (setter). Twenty-one fields are scalar numbers with both a getter and a setter. The nine
 * collection fields pass null as the setter, so from Lua they can only be read.
 */
using System;
using LuaInterface;

public class Protocol_S2C_STRUCT_REWARDWrap
{
	/// <summary>
	/// Cached once per class load so GetClassType can push the same Type object on every call
	/// without evaluating typeof again.
	/// </summary>
	private static Type classType = typeof(Protocol.S2C.STRUCT_REWARD);

	/// <summary>
	/// Must run against a live Lua state before any script touches Protocol.S2C.STRUCT_REWARD,
	/// because the library, its constructor and its field accessors exist on the Lua side only
	/// after RegisterLib has been given these tables.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Methods reachable as Protocol.S2C.STRUCT_REWARD.New and .GetClassType. The declared size
		// 2 must equal the number of entries, or C# rejects the array initializer, so adding a
		// method means changing both.
		LuaMethod[] reg = new LuaMethod[2]
		{
			new LuaMethod("New", _CreateProtocol_S2C_STRUCT_REWARD),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Each entry binds a Lua-visible name to a getter and an optional setter. The size 30 must
		// match the entry count. A null setter (items, heroes, equips, gems, tals, hallows, wings,
		// fashions, titles) leaves no write path for that name. The string here is what scripts
		// use, so it must stay in step with the member that each callback reads.
		LuaField[] field = new LuaField[30]
		{
			new LuaField("role_exp", get_role_exp, set_role_exp),
			new LuaField("gold", get_gold, set_gold),
			new LuaField("diamond", get_diamond, set_diamond),
			new LuaField("items", get_items, null),
			new LuaField("heroes", get_heroes, null),
			new LuaField("equips", get_equips, null),
			new LuaField("stamina", get_stamina, set_stamina),
			new LuaField("energy", get_energy, set_energy),
			new LuaField("gems", get_gems, null),
			new LuaField("tals", get_tals, null),
			new LuaField("soul", get_soul, set_soul),
			new LuaField("equip_dust", get_equip_dust, set_equip_dust),
			new LuaField("travel_coin", get_travel_coin, set_travel_coin),
			new LuaField("daily_point", get_daily_point, set_daily_point),
			new LuaField("arena_coin", get_arena_coin, set_arena_coin),
			new LuaField("hallows", get_hallows, null),
			new LuaField("hallow_dust", get_hallow_dust, set_hallow_dust),
			new LuaField("crit_times", get_crit_times, set_crit_times),
			new LuaField("wings", get_wings, null),
			new LuaField("club_donate", get_club_donate, set_club_donate),
			new LuaField("club_qual", get_club_qual, set_club_qual),
			new LuaField("club_gold", get_club_gold, set_club_gold),
			new LuaField("club_growth", get_club_growth, set_club_growth),
			new LuaField("donate_progress", get_donate_progress, set_donate_progress),
			new LuaField("achieve_point", get_achieve_point, set_achieve_point),
			new LuaField("fashions", get_fashions, null),
			new LuaField("titles", get_titles, null),
			new LuaField("vip_exp", get_vip_exp, set_vip_exp),
			new LuaField("adv_book_exp", get_adv_book_exp, set_adv_book_exp),
			new LuaField("tree_fruit", get_tree_fruit, set_tree_fruit)
		};
		// The library name string and the Type are given separately, so renaming the C# type does
		// not change the Lua name. typeof(object) is passed as the last argument, and no other C#
		// type appears in that position.
		LuaScriptMgr.RegisterLib(L, "Protocol.S2C.STRUCT_REWARD", typeof(Protocol.S2C.STRUCT_REWARD), reg, field, typeof(object));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks each static method as callable from native Lua code,
	/// which ahead-of-time compiled Mono builds need for a delegate handed to unmanaged code. Each
	/// callback returns how many results it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateProtocol_S2C_STRUCT_REWARD(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed. The constructor accepts only zero,
		// so a colon call such as Protocol.S2C.STRUCT_REWARD:New(), which passes the library table
		// as a hidden first argument, gives a count of 1 and is refused.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			// A fresh instance with the type's default field values. Nothing from the Lua side is
			// copied into it.
			Protocol.S2C.STRUCT_REWARD o = new Protocol.S2C.STRUCT_REWARD();
			// PushObject is used because the result is a reference-type C# object that scripts
			// will index through the registered fields.
			LuaScriptMgr.PushObject(L, o);
			// One value, the new object, was pushed.
			return 1;
		}
		// Any argument count other than zero ends here. The message names the Lua-facing path so
		// the script author can find the call.
		LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.S2C.STRUCT_REWARD.New");
		// Reached only if luaL_error returns. In the standard Lua C API it raises an error instead
		// of returning. Zero results are reported.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type so Lua code can pass it back to C# APIs that expect a
		// Type, and it takes no arguments from the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_role_exp(IntPtr L)
	{
		// Slot 1 holds the object being indexed. GetLuaObject returns the C# object behind that
		// Lua value, and a null result covers both a plain Lua table and a nil receiver.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast is an ordinary reference cast. A non-null object of another C# type throws
		// InvalidCastException here, before the null check. Null passes through unchanged.
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		// A null instance means there is no C# object to read, so the code reports an error that
		// matches how the receiver looked in Lua.
		if (sTRUCT_REWARD == null)
		{
			// lua_type inspects the raw Lua value in slot 1, which separates "a table without this
			// member" from "nothing at all".
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				// A plain Lua table reached this accessor, so the message reports an unknown
				// member rather than a nil index.
				LuaDLL.luaL_error(L, "unknown member name role_exp");
			}
			else
			{
				// Covers nil and any other non-table value that produced no C# object. The text
				// mirrors Lua's own indexing message.
				LuaDLL.luaL_error(L, "attempt to index role_exp on a nil value");
			}
		}
		// role_exp is one of the long fields, together with gold, club_gold and adv_book_exp. Push
		// is the scalar overload. The getter does no conversion of its own.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.role_exp);
		// A getter always reports exactly one pushed value on the success path.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gold(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gold on a nil value");
			}
		}
		// Same guard as role_exp. Gold is read through the long-typed path, so large totals reach
		// Lua without the int narrowing that the int-typed fields use.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.gold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_diamond(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name diamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index diamond on a nil value");
			}
		}
		// diamond is pushed with the scalar Push, while its setter narrows the incoming number to
		// int.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.diamond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_items(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name items");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index items on a nil value");
			}
		}
		// items is pushed with PushObject, the overload for object references, because it is a
		// collection and not a number. It has no setter in the field table, so Lua can read the
		// reference but cannot assign the member.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.items);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroes(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroes on a nil value");
			}
		}
		// heroes follows the same read-only collection path as items. PushObject is used and
		// nothing is written back.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.heroes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equips(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equips on a nil value");
			}
		}
		// equips is read-only from Lua like the other collections. A nil receiver or a foreign
		// table stops at the guard above before this push.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.equips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stamina(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stamina");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stamina on a nil value");
			}
		}
		// stamina is an int-backed scalar pushed through Push. Its paired setter is set_stamina
		// further down.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.stamina);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_energy(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy on a nil value");
			}
		}
		// energy mirrors stamina: a scalar read with no conversion on the way out.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.energy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gems(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gems on a nil value");
			}
		}
		// gems goes out through PushObject. Any change to the collection's contents has to happen
		// on the C# side or through the object's own members, because the field has no setter.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.gems);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tals(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tals");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tals on a nil value");
			}
		}
		// tals is another collection pushed with PushObject and has no setter in the field table.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.tals);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soul(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soul");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soul on a nil value");
			}
		}
		// soul is a scalar read. The write side narrows to int in set_soul.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.soul);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equip_dust(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equip_dust");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equip_dust on a nil value");
			}
		}
		// equip_dust is pushed through the scalar Push overload. Its name in the field table
		// matches the member name.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.equip_dust);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_travel_coin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name travel_coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index travel_coin on a nil value");
			}
		}
		// travel_coin is a scalar read. Its setter narrows to int.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.travel_coin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_daily_point(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daily_point");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daily_point on a nil value");
			}
		}
		// daily_point is a scalar read with the standard two-branch null guard above it.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.daily_point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arena_coin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arena_coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arena_coin on a nil value");
			}
		}
		// arena_coin is read with Push. Its setter uses the int cast.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.arena_coin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hallows(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hallows");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hallows on a nil value");
			}
		}
		// hallows goes through the collection path with PushObject and no setter.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.hallows);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hallow_dust(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hallow_dust");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hallow_dust on a nil value");
			}
		}
		// hallow_dust is a scalar, distinct from the hallows collection above, and has a matching
		// setter.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.hallow_dust);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_crit_times(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name crit_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index crit_times on a nil value");
			}
		}
		// crit_times is a scalar read. Its setter narrows to int.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.crit_times);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wings(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wings");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wings on a nil value");
			}
		}
		// wings is a read-only collection pushed with PushObject.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.wings);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_club_donate(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name club_donate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index club_donate on a nil value");
			}
		}
		// club_donate is a scalar read. The club fields differ in width: only club_gold is written
		// as long.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.club_donate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_club_qual(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name club_qual");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index club_qual on a nil value");
			}
		}
		// club_qual is pushed as a scalar. The setter writes it as int.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.club_qual);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_club_gold(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name club_gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index club_gold on a nil value");
			}
		}
		// club_gold is read here, and its setter is the only club field that casts to long.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.club_gold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_club_growth(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name club_growth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index club_growth on a nil value");
			}
		}
		// club_growth is a scalar read. Its setter casts to int.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.club_growth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_donate_progress(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name donate_progress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index donate_progress on a nil value");
			}
		}
		// donate_progress is a scalar read with the same guard pattern.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.donate_progress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_achieve_point(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name achieve_point");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index achieve_point on a nil value");
			}
		}
		// achieve_point is a scalar pushed through Push.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.achieve_point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fashions(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fashions");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fashions on a nil value");
			}
		}
		// fashions is a read-only collection pushed with PushObject.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.fashions);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titles(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titles");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titles on a nil value");
			}
		}
		// titles is the last collection field. It is pushed with PushObject and cannot be assigned
		// from Lua.
		LuaScriptMgr.PushObject(L, sTRUCT_REWARD.titles);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vip_exp(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vip_exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vip_exp on a nil value");
			}
		}
		// vip_exp is read here. Despite the exp suffix its setter casts to int, unlike role_exp
		// and adv_book_exp, which cast to long.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.vip_exp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_adv_book_exp(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name adv_book_exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index adv_book_exp on a nil value");
			}
		}
		// adv_book_exp is read with Push, and its setter is one of the four that write long.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.adv_book_exp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tree_fruit(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tree_fruit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tree_fruit on a nil value");
			}
		}
		// tree_fruit is the last getter in the field table and follows the same scalar pattern.
		LuaScriptMgr.Push(L, sTRUCT_REWARD.tree_fruit);
		return 1;
	}

	/// <summary>
	/// Setters repeat the getter guard on slot 1. Two-argument forms are not handled: the key is
	/// expected in slot 2 and the new value in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_role_exp(IntPtr L)
	{
		// The receiver still comes from slot 1, so a setter invoked on nil or on a plain table
		// produces the same messages as the getter.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_exp on a nil value");
			}
		}
		// The value at slot 3 is converted with an explicit cast to long. When the number arrives
		// as a double, C# truncates toward zero, so 12.9 stores 12 and -3.7 stores -3.
		sTRUCT_REWARD.role_exp = (long)LuaScriptMgr.GetNumber(L, 3);
		// A setter leaves nothing for Lua and so reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gold(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gold on a nil value");
			}
		}
		// gold is written as long, so a value such as 3000000000, which is outside int range, is
		// stored intact.
		sTRUCT_REWARD.gold = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_diamond(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name diamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index diamond on a nil value");
			}
		}
		// diamond is narrowed to int. In C#, an unchecked cast of a double outside the int range
		// gives an unspecified result, so only values within plus or minus about 2.1 billion map
		// predictably.
		sTRUCT_REWARD.diamond = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stamina(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stamina");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stamina on a nil value");
			}
		}
		// stamina is written with the int cast and the same truncation toward zero, so 5.5 becomes
		// 5.
		sTRUCT_REWARD.stamina = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_energy(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy on a nil value");
			}
		}
		// energy is written as int from slot 3. Slot 2 is not read.
		sTRUCT_REWARD.energy = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soul(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soul");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soul on a nil value");
			}
		}
		// soul uses the int cast.
		sTRUCT_REWARD.soul = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equip_dust(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equip_dust");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equip_dust on a nil value");
			}
		}
		// equip_dust is written as int. Fractions are dropped, not rounded: 99.99 stores 99.
		sTRUCT_REWARD.equip_dust = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_travel_coin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name travel_coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index travel_coin on a nil value");
			}
		}
		// travel_coin uses the int cast.
		sTRUCT_REWARD.travel_coin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_daily_point(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daily_point");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daily_point on a nil value");
			}
		}
		// daily_point is written as int from slot 3.
		sTRUCT_REWARD.daily_point = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arena_coin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arena_coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arena_coin on a nil value");
			}
		}
		// arena_coin uses the int cast.
		sTRUCT_REWARD.arena_coin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hallow_dust(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hallow_dust");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hallow_dust on a nil value");
			}
		}
		// hallow_dust is written as int. Its collection counterpart hallows has no setter.
		sTRUCT_REWARD.hallow_dust = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_crit_times(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name crit_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index crit_times on a nil value");
			}
		}
		// crit_times is written as int. Negative fractions also truncate toward zero: -1.5 stores
		// -1.
		sTRUCT_REWARD.crit_times = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_club_donate(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name club_donate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index club_donate on a nil value");
			}
		}
		// club_donate is written as int.
		sTRUCT_REWARD.club_donate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_club_qual(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name club_qual");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index club_qual on a nil value");
			}
		}
		// club_qual uses the int cast.
		sTRUCT_REWARD.club_qual = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_club_gold(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name club_gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index club_gold on a nil value");
			}
		}
		// club_gold is the club field written as long, matching the width used for gold.
		sTRUCT_REWARD.club_gold = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_club_growth(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name club_growth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index club_growth on a nil value");
			}
		}
		// club_growth uses the int cast.
		sTRUCT_REWARD.club_growth = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_donate_progress(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name donate_progress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index donate_progress on a nil value");
			}
		}
		// donate_progress is written as int. Any fractional progress sent from Lua is truncated
		// toward zero by the cast, so 0.75 stores 0.
		sTRUCT_REWARD.donate_progress = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_achieve_point(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name achieve_point");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index achieve_point on a nil value");
			}
		}
		// achieve_point uses the int cast.
		sTRUCT_REWARD.achieve_point = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vip_exp(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vip_exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vip_exp on a nil value");
			}
		}
		// vip_exp is narrowed to int, while role_exp and adv_book_exp keep long.
		sTRUCT_REWARD.vip_exp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_adv_book_exp(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name adv_book_exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index adv_book_exp on a nil value");
			}
		}
		// adv_book_exp is written as long, so large experience totals from Lua keep their integer
		// part without int narrowing.
		sTRUCT_REWARD.adv_book_exp = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tree_fruit(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.S2C.STRUCT_REWARD sTRUCT_REWARD = (Protocol.S2C.STRUCT_REWARD)luaObject;
		if (sTRUCT_REWARD == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tree_fruit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tree_fruit on a nil value");
			}
		}
		// tree_fruit is the last setter and casts the slot 3 value to int. Like every setter here,
		// it reports zero results.
		sTRUCT_REWARD.tree_fruit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
