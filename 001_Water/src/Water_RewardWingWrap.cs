/*
 * Makes Water.RewardWing usable from Lua: Register installs New, GetClassType and four read-only
 * properties (IconPath, name, Color, Desc) under "Water.RewardWing", naming
 * Water.RewardContentBase as its base type. Each callback reads the Lua stack of L and returns how
 * many values it pushed.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_RewardWingWrap
{
	private static Type classType = typeof(Water.RewardWing);

	public Water_RewardWingWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(_CreateWater_RewardWing)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		// Null setters make these four fields read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IconPath", new LuaCSFunction(get_IconPath), null),
			new LuaField("name", new LuaCSFunction(get_name), null),
			new LuaField("Color", new LuaCSFunction(get_Color), null),
			new LuaField("Desc", new LuaCSFunction(get_Desc), null)
		};
		LuaScriptMgr.RegisterLib(L, "Water.RewardWing", typeof(Water.RewardWing), methods, fields, typeof(Water.RewardContentBase));
	}

	/// <summary>
	/// Exactly two arguments are required: the first becomes an int and the second a long, so
	/// New(4, 1.8) constructs RewardWing(4, 1). Other counts raise a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_RewardWing(IntPtr L)
	{
		int n = LuaDLL.lua_gettop(L);
		if (n == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 2);
			Water.RewardWing obj = new Water.RewardWing(arg0, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.RewardWing.New");
		return 0;
	}

	/// <summary>
	/// Hands Lua the Type stored in classType as its one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_RewardWingWrap.classType);
		return 1;
	}

	/// <summary>
	/// The receiver comes from slot 1; the cast fails with InvalidCastException if that slot holds
	/// an object of some other C# type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconPath(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardWing rewardWing = (Water.RewardWing)luaObject;
		// For a null receiver, a table triggers the unknown-member message and any other value the
		// nil-index one. luaL_error raises, so the Push only runs on a real wing.
		bool flag = rewardWing == null;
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
		LuaScriptMgr.Push(L, rewardWing.IconPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardWing rewardWing = (Water.RewardWing)luaObject;
		bool flag = rewardWing == null;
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
		LuaScriptMgr.Push(L, rewardWing.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Color(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardWing rewardWing = (Water.RewardWing)luaObject;
		bool flag = rewardWing == null;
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
		LuaScriptMgr.Push(L, rewardWing.Color);
		return 1;
	}

	/// <summary>
	/// Desc ends the class with the same guard, with only the member name in its messages changing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Desc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardWing rewardWing = (Water.RewardWing)luaObject;
		bool flag = rewardWing == null;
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
		LuaScriptMgr.Push(L, rewardWing.Desc);
		return 1;
	}
}
