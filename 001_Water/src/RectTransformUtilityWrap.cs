/*
 * Registers UnityEngine.RectTransformUtility in Lua with only a method table and no type, fields
 * or base. Lua scripts can get its Type but cannot construct it.
 */
using System;
using LuaInterface;

public class RectTransformUtilityWrap
{
	static Type classType = typeof(UnityEngine.RectTransformUtility);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateRectTransformUtility),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.RectTransformUtility", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateRectTransformUtility(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so the return below is never reached.
		LuaDLL.luaL_error(L, "UnityEngine.RectTransformUtility class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
