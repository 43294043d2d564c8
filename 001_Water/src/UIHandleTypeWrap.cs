/*
 * Exposes the UIHandleType enum to Lua: one callback per value pushes that value, and IntToEnum
 * casts a Lua number to the enum. The callbacks live in the static enums array, which is
 * initialised before Register first runs.
 */
using System;
using LuaInterface;

public class UIHandleTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIHandleType", typeof(UIHandleType), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("DefaultHandle", GetDefaultHandle),
		new LuaMethod("ExitDestory", GetExitDestory),
		new LuaMethod("ExitDestoryImmediate", GetExitDestoryImmediate),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDefaultHandle(IntPtr L)
	{
		LuaScriptMgr.Push(L, UIHandleType.DefaultHandle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetExitDestory(IntPtr L)
	{
		LuaScriptMgr.Push(L, UIHandleType.ExitDestory);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetExitDestoryImmediate(IntPtr L)
	{
		LuaScriptMgr.Push(L, UIHandleType.ExitDestoryImmediate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated and cast without a range check, so 1 gives ExitDestory and 5
		// gives an unnamed value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIHandleType o = (UIHandleType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
