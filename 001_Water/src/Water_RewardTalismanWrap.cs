/*
 * Makes Water.RewardTalisman usable from Lua: Register installs New, GetClassType and four
 * read-only properties (IconPath, name, Color, Desc) under "Water.RewardTalisman", with
 * Water.RewardContentBase given as its base type. Each callback works on the Lua stack of L and
 * returns the count of values it pushed.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_RewardTalismanWrap
{
	private static Type classType = typeof(Water.RewardTalisman);

	public Water_RewardTalismanWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(_CreateWater_RewardTalisman)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		// There are getters only; the null setters leave all four values read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IconPath", new LuaCSFunction(get_IconPath), null),
			new LuaField("name", new LuaCSFunction(get_name), null),
			new LuaField("Color", new LuaCSFunction(get_Color), null),
			new LuaField("Desc", new LuaCSFunction(get_Desc), null)
		};
		LuaScriptMgr.RegisterLib(L, "Water.RewardTalisman", typeof(Water.RewardTalisman), methods, fields, typeof(Water.RewardContentBase));
	}

	/// <summary>
	/// Only a two-argument call builds a talisman: New(7, 500) becomes RewardTalisman(7, 500), with
	/// the first number cast to int and the second to long. Any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_RewardTalisman(IntPtr L)
	{
		int n = LuaDLL.lua_gettop(L);
		if (n == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 2);
			Water.RewardTalisman obj = new Water.RewardTalisman(arg0, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.RewardTalisman.New");
		// This return is reached only in C#'s view, because luaL_error has already raised.
		return 0;
	}

	/// <summary>
	/// Returns one value, the cached Type of RewardTalisman.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_RewardTalismanWrap.classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 holds the receiver whose IconPath is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconPath(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTalisman rewardTalisman = (Water.RewardTalisman)luaObject;
		// A table receiver yields the unknown-member error and anything else the nil-index error.
		// Since luaL_error does not return, the property read below never sees null.
		bool flag = rewardTalisman == null;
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
		LuaScriptMgr.Push(L, rewardTalisman.IconPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTalisman rewardTalisman = (Water.RewardTalisman)luaObject;
		bool flag = rewardTalisman == null;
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
		LuaScriptMgr.Push(L, rewardTalisman.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Color(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTalisman rewardTalisman = (Water.RewardTalisman)luaObject;
		bool flag = rewardTalisman == null;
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
		LuaScriptMgr.Push(L, rewardTalisman.Color);
		return 1;
	}

	/// <summary>
	/// Desc repeats the IconPath guard, changing only the member named in both messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Desc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardTalisman rewardTalisman = (Water.RewardTalisman)luaObject;
		bool flag = rewardTalisman == null;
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
		LuaScriptMgr.Push(L, rewardTalisman.Desc);
		return 1;
	}
}
