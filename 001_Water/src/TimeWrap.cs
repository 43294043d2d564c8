/*
 * Registers UnityEngine.Time in Lua with only New and GetClassType and no type, fields or base.
 * New always raises a Lua error.
 */
using System;
using LuaInterface;

public class TimeWrap
{
	static Type classType = typeof(UnityEngine.Time);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTime),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Time", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTime(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.Time class does not have a constructor function");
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
