/*
 * Registers UnityEngine.Input through the RegisterLib overload that takes only a name and methods,
 * so no Type, fields or base are bound. Only New, which raises a Lua error, and GetClassType are
 * exposed.
 */
using System;
using LuaInterface;

public class InputWrap
{
	static Type classType = typeof(UnityEngine.Input);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateInput),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Input", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateInput(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.Input class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
