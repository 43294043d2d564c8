/*
 * Lets Lua scripts use the Water.SoundManager.BgmType enum as a library of functions. Each named
 * entry in enums pushes one enum member, and IntToEnum turns a Lua number back into the enum type.
 */
using LuaInterface;
using System;
using UnityEngine;

public class Water_SoundManager_BgmTypeWrap {
	public static void Register (System.IntPtr L)
	{
		// enums is a static field initializer, so it is filled before Register first runs even
		// though it is declared further down.
		LuaScriptMgr.RegisterLib(L, "Water.SoundManager.BgmType", typeof(Water.SoundManager.BgmType), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMainCity (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.BgmType.MainCity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLogin (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.BgmType.Login);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrial (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.BgmType.Trial);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetArena (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.BgmType.Arena);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStage (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.BgmType.Stage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum (System.IntPtr L)
	{
		// lua_tonumber returns a double and the int cast truncates it, so 2.9 becomes 2. The enum
		// cast accepts any int, including values that match no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.SoundManager.BgmType o = (Water.SoundManager.BgmType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Each Lua name maps to exactly one callback above.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("MainCity", GetMainCity),
		new LuaMethod("Login", GetLogin),
		new LuaMethod("Trial", GetTrial),
		new LuaMethod("Arena", GetArena),
		new LuaMethod("Stage", GetStage),
		new LuaMethod("IntToEnum", IntToEnum),
	};
}
