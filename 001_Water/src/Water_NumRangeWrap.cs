/*
 * Exposes Water.NumRange to Lua as a table with a New constructor and GetClassType; Register must
 * run on the Lua state before scripts use that name.
 */
using System;
using LuaInterface;

public class Water_NumRangeWrap
{
	static Type classType = typeof(Water.NumRange);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_NumRange),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.NumRange", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_NumRange(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only a call with no arguments; any other argument count raises a Lua error.
		if (count == 0)
		{
			Water.NumRange obj = new Water.NumRange();
			LuaScriptMgr.Push(L, obj);
			// The returned int is the number of values pushed for Lua, here the new object.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NumRange.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
