/*
 * Registers Water.StarBar for Lua, passing VirtualUIBaseComponent as the base type, with a New
 * constructor and GetClassType.
 */
using System;
using LuaInterface;

public class Water_StarBarWrap
{
	static Type classType = typeof(Water.StarBar);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_StarBar),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.StarBar", classType, regs, fields, typeof(Water.VirtualUIBaseComponent));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_StarBar(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with zero arguments constructs a StarBar; anything else raises a Lua error.
		if (count == 0)
		{
			Water.StarBar obj = new Water.StarBar();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: StarBar.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns the System.Type object itself as the one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
