/*
 * Registers UnityEngine.Screen in Lua with only New and GetClassType, passing no type, fields or
 * base. New always raises a Lua error.
 */
using System;
using LuaInterface;

public class ScreenWrap
{
	static Type classType = typeof(UnityEngine.Screen);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateScreen),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Screen", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScreen(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.Screen class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object, not a Screen instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
