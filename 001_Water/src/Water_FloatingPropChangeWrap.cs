/*
 * Registers Water.FloatingPropChange for Lua as a plain object type with no fields. New builds an
 * instance only when called with no arguments, and GetClassType pushes the cached System.Type.
 */
using System;
using LuaInterface;

public class Water_FloatingPropChangeWrap
{
	static Type classType = typeof(Water.FloatingPropChange);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_FloatingPropChange),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Water.FloatingPropChange", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_FloatingPropChange(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// A count of zero is the only accepted shape; every other count goes to the error branch.
		if (count == 0)
		{
			Water.FloatingPropChange obj = new Water.FloatingPropChange();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: FloatingPropChange.New");
		}

		// Runs only if the error call comes back; zero results are reported.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
