/*
 * Exposes UnityEngine.Application to Lua as a plain table of functions, using the RegisterLib
 * overload that takes no type, fields or parent.
 */
using System;
using LuaInterface;

public class ApplicationWrap
{
	static Type classType = typeof(UnityEngine.Application);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateApplication),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("Quit", Quit),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Application", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateApplication(IntPtr L)
	{
		// New always raises a Lua error.
		LuaDLL.luaL_error(L, "UnityEngine.Application class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Quit(IntPtr L)
	{
		// Quit takes no arguments and returns 0, leaving no results for Lua.
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.Application.Quit();
		return 0;
	}
}
