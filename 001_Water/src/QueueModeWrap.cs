/*
 * Exposes the UnityEngine.QueueMode enum to Lua. Each named member is a getter that pushes its
 * value, and IntToEnum turns a number into the enum.
 */
using System;
using LuaInterface;

public class QueueModeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.QueueMode", typeof(UnityEngine.QueueMode), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("CompleteOthers", GetCompleteOthers),
		new LuaMethod("PlayNow", GetPlayNow),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCompleteOthers(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.QueueMode.CompleteOthers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayNow(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.QueueMode.PlayNow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number reads as 0, and 1.9 truncates to 1. An integer with no named member is
		// still cast, with no check.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.QueueMode o = (UnityEngine.QueueMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
