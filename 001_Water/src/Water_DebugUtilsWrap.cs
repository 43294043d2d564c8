/*
 * Registers Water.DebugUtils with Lua through the overload that takes only a name and methods, so
 * Lua gets GetClassType while New always raises an error.
 */
using System;
using LuaInterface;

public class Water_DebugUtilsWrap
{
	static Type classType = typeof(Water.DebugUtils);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_DebugUtils),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "Water.DebugUtils", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_DebugUtils(IntPtr L)
	{
		// Fails on every call, whatever arguments it gets.
		LuaDLL.luaL_error(L, "Water.DebugUtils class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
