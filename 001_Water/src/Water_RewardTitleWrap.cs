/*
 * Makes Water.RewardTitle usable from Lua: Register installs New, GetClassType and five read-only
 * properties under "Water.RewardTitle", naming Water.RewardContentBase as base type. Scripts
 * create titles through New and read fields through the getters. Each getter checks its receiver
 * at stack slot 1 before pushing one value.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_RewardTitleWrap
{
	private static Type classType = typeof(Water.RewardTitle);

	public Water_RewardTitleWrap()
	{
	}

	/// <summary>
	/// Call this on each Lua state before scripts reach Water.RewardTitle; until RegisterLib runs,
	/// none of these names exist there.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(_CreateWater_RewardTitle)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		// Five getters are paired with null setters, so a script assigning any of these fields
		// gets no setter from this table.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IconPath", new LuaCSFunction(get_IconPath), null),
			new LuaField("name", new LuaCSFunction(get_name), null),
			new LuaField("Color", new LuaCSFunction(get_Color), null),
			new LuaField("IsShowInRewardWin", new LuaCSFunction(get_IsShowInRewardWin), null),
			new LuaField("Desc", new LuaCSFunction(get_Desc), null)
		};
		LuaScriptMgr.RegisterLib(L, "Water.RewardTitle", typeof(Water.RewardTitle), methods, fields, typeof(Water.RewardContentBase));
	}

	/// <summary>
	/// Builds a title only from exactly two arguments, cast to int then long; New(2, 9.5) yields
	/// RewardTitle(2, 9). Any other argument count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_RewardTitle(IntPtr L)
	{
		int n = LuaDLL.lua_gettop(L);
		if (n == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 2);
			Water.RewardTitle obj = new Water.RewardTitle(arg0, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.RewardTitle.New");
		// Not reached at run time once luaL_error raises; it satisfies C#'s return requirement.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_RewardTitleWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconPath(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTitle rewardTitle = (Water.RewardTitle)luaObject;
		// The guard picks its message by the Lua type at slot 1: a table means the member is
		// unknown, and anything else is reported as indexing nil.
		bool flag = rewardTitle == null;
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
		// Reached only with a non-null title, because both error calls above raise.
		LuaScriptMgr.Push(L, rewardTitle.IconPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTitle rewardTitle = (Water.RewardTitle)luaObject;
		bool flag = rewardTitle == null;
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
		LuaScriptMgr.Push(L, rewardTitle.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Color(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTitle rewardTitle = (Water.RewardTitle)luaObject;
		bool flag = rewardTitle == null;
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
		LuaScriptMgr.Push(L, rewardTitle.Color);
		return 1;
	}

	/// <summary>
	/// IsShowInRewardWin goes back through Push after the same guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsShowInRewardWin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTitle rewardTitle = (Water.RewardTitle)luaObject;
		bool flag = rewardTitle == null;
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
		LuaScriptMgr.Push(L, rewardTitle.IsShowInRewardWin);
		return 1;
	}

	/// <summary>
	/// Desc follows the identical guard, differing only in the member name in its messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Desc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTitle rewardTitle = (Water.RewardTitle)luaObject;
		bool flag = rewardTitle == null;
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
		LuaScriptMgr.Push(L, rewardTitle.Desc);
		return 1;
	}
}
