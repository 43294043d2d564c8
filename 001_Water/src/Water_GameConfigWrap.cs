/*
 * Exposes Water.GameConfig to Lua as an object type with a no-argument constructor, a Type getter
 * and a static linkLuaConfig call. Lua strings pass straight through to the C# static method,
 * which pushes no results.
 */
using System;
using LuaInterface;

public class Water_GameConfigWrap
{
	static Type classType = typeof(Water.GameConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_GameConfig),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("linkLuaConfig", linkLuaConfig),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.GameConfig", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_GameConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form constructs; any other number of arguments raises a Lua
		// error.
		if (count == 0)
		{
			Water.GameConfig obj = new Water.GameConfig();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GameConfig.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int linkLuaConfig(IntPtr L)
	{
		// Exactly one argument must be on the stack, read as a string from position 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		Water.GameConfig.linkLuaConfig(arg0);
		// Zero results: nothing is returned to the Lua caller.
		return 0;
	}
}
