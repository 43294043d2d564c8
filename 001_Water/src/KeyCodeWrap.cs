/*
 * Exposes four UnityEngine.KeyCode values to Lua as getters under "UnityEngine.KeyCode", plus
 * IntToEnum. Each getter pushes its value and returns 1.
 */
using System;
using LuaInterface;

public class KeyCodeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.KeyCode", typeof(UnityEngine.KeyCode), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("None", GetNone),
		new LuaMethod("M", GetM),
		new LuaMethod("LeftControl", GetLeftControl),
		new LuaMethod("LeftAlt", GetLeftAlt),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetM(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.M);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLeftControl(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.LeftControl);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLeftAlt(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.KeyCode.LeftAlt);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double, and the int cast truncates it toward zero, so 2.9 becomes
		// 2. The cast to KeyCode accepts any integer, even one with no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.KeyCode o = (UnityEngine.KeyCode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
