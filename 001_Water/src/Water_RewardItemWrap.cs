/*
 * Makes Water.RewardItem usable from Lua: Register installs a constructor, a type query and seven
 * read-only properties under the Lua name "Water.RewardItem". The callbacks below run when a
 * script calls New or GetClassType or reads one of those fields. Each callback reads its arguments
 * from the stack of state L and returns how many values it pushed back. The getters share one
 * guard that turns a missing receiver into a Lua error before the property is touched.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_RewardItemWrap
{
	/// <summary>
	/// Returned by GetClassType; the static initializer sets it before the class is first used.
	/// </summary>
	private static Type classType = typeof(Water.RewardItem);

	public Water_RewardItemWrap()
	{
	}

	/// <summary>
	/// The Lua names below exist only after RegisterLib has stored them, so this has to run on a
	/// state before scripts use Water.RewardItem.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(_CreateWater_RewardItem)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		// Every setter slot is null, so Lua can read these seven values but gets no way to assign
		// them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("name", new LuaCSFunction(get_name), null),
			new LuaField("Color", new LuaCSFunction(get_Color), null),
			new LuaField("IconPath", new LuaCSFunction(get_IconPath), null),
			new LuaField("Desc", new LuaCSFunction(get_Desc), null),
			new LuaField("Config", new LuaCSFunction(get_Config), null),
			new LuaField("IsShowInRewardWin", new LuaCSFunction(get_IsShowInRewardWin), null),
			new LuaField("IsCard", new LuaCSFunction(get_IsCard), null)
		};
		LuaScriptMgr.RegisterLib(L, "Water.RewardItem", typeof(Water.RewardItem), methods, fields, typeof(Water.RewardContentBase));
	}

	/// <summary>
	/// New needs exactly two Lua arguments: the first is cast to int and the second to long, so
	/// New(3, 12.9) builds RewardItem(3, 12). Zero, one or three arguments raise a Lua error
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_RewardItem(IntPtr L)
	{
		int n = LuaDLL.lua_gettop(L);
		if (n == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 2);
			Water.RewardItem obj = new Water.RewardItem(arg0, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.RewardItem.New");
		// luaL_error does not return, so this return only gives C# a value on that path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_RewardItemWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of another type throws InvalidCastException here rather than reaching
		// the Lua error branch.
		Water.RewardItem rewardItem = (Water.RewardItem)luaObject;
		// With no item found, a Lua table gets the unknown-member message and any other value, nil
		// included, gets the nil-index one. Both raise, so the Push below only sees a real item.
		bool flag = rewardItem == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			flag = (luaTypes == LuaTypes.LUA_TTABLE);
			if (flag)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardItem.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Color(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardItem rewardItem = (Water.RewardItem)luaObject;
		bool flag = rewardItem == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			flag = (luaTypes == LuaTypes.LUA_TTABLE);
			if (flag)
			{
				LuaDLL.luaL_error(L, "unknown member name Color");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardItem.Color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconPath(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardItem rewardItem = (Water.RewardItem)luaObject;
		bool flag = rewardItem == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			flag = (luaTypes == LuaTypes.LUA_TTABLE);
			if (flag)
			{
				LuaDLL.luaL_error(L, "unknown member name IconPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IconPath on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardItem.IconPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Desc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardItem rewardItem = (Water.RewardItem)luaObject;
		bool flag = rewardItem == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			flag = (luaTypes == LuaTypes.LUA_TTABLE);
			if (flag)
			{
				LuaDLL.luaL_error(L, "unknown member name Desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardItem.Desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Config(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardItem rewardItem = (Water.RewardItem)luaObject;
		bool flag = rewardItem == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			flag = (luaTypes == LuaTypes.LUA_TTABLE);
			if (flag)
			{
				LuaDLL.luaL_error(L, "unknown member name Config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Config on a nil value");
			}
		}
		// Unlike the other getters, Config is pushed with PushObject, the same call New uses for
		// the item it creates.
		LuaScriptMgr.PushObject(L, rewardItem.Config);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsShowInRewardWin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardItem rewardItem = (Water.RewardItem)luaObject;
		bool flag = rewardItem == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			flag = (luaTypes == LuaTypes.LUA_TTABLE);
			if (flag)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowInRewardWin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowInRewardWin on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardItem.IsShowInRewardWin);
		return 1;
	}

	/// <summary>
	/// IsCard repeats the guard, and its value goes out through Push like the other flags.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsCard(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardItem rewardItem = (Water.RewardItem)luaObject;
		bool flag = rewardItem == null;
		if (flag)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			flag = (luaTypes == LuaTypes.LUA_TTABLE);
			if (flag)
			{
				LuaDLL.luaL_error(L, "unknown member name IsCard");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsCard on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardItem.IsCard);
		return 1;
	}
}
