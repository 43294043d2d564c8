/*
 * Exposes the UnityEngine.PlayMode enum to Lua. RegisterLib receives the enums table, where each
 * named entry pushes its value and IntToEnum turns a Lua number into the enum.
 */
using System;
using LuaInterface;

public class PlayModeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.PlayMode", typeof(UnityEngine.PlayMode), enums);
	}

	/// <summary>
	/// Declared below Register, but the static initializer fills it before Register first runs.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("StopSameLayer", GetStopSameLayer),
		new LuaMethod("StopAll", GetStopAll),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStopSameLayer(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.PlayMode.StopSameLayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStopAll(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.PlayMode.StopAll);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast truncates toward zero, so a Lua 1.9 becomes 1 before it is cast to PlayMode.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.PlayMode o = (UnityEngine.PlayMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
