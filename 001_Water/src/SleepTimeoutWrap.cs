/*
 * Registers UnityEngine.SleepTimeout in Lua with only a method table and no type, fields or base.
 * Scripts can read its Type, but New always raises an error.
 */
using System;
using LuaInterface;

public class SleepTimeoutWrap
{
	static Type classType = typeof(UnityEngine.SleepTimeout);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSleepTimeout),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.SleepTimeout", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSleepTimeout(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.SleepTimeout class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type, not a value of the class.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
