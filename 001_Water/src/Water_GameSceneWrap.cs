/*
 * Exposes the Water.GameScene enum to Lua as a table. Each named key maps to a callback that
 * pushes the matching enum value, and IntToEnum converts a Lua number back into the enum. Each
 * callback pushes one result.
 */
using System;
using LuaInterface;

public class Water_GameSceneWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.GameScene", typeof(Water.GameScene), enums);
	}

	/// <summary>
	/// The keys are the exact C# member names, so Lua code writes Water.GameScene.E_BATTLE and gets
	/// the enum value, not its number.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("E_NONE", GetE_NONE),
		new LuaMethod("E_MAINCITY", GetE_MAINCITY),
		new LuaMethod("E_BATTLE", GetE_BATTLE),
		new LuaMethod("E_TRAVEL", GetE_TRAVEL),
		new LuaMethod("E_NIUDAN", GetE_NIUDAN),
		new LuaMethod("E_SCRIPT", GetE_SCRIPT),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetE_NONE(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.GameScene.E_NONE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetE_MAINCITY(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.GameScene.E_MAINCITY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetE_BATTLE(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.GameScene.E_BATTLE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetE_TRAVEL(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.GameScene.E_TRAVEL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetE_NIUDAN(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.GameScene.E_NIUDAN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetE_SCRIPT(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.GameScene.E_SCRIPT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A missing or non-numeric argument reads as 0. A fractional number is truncated, so 3.2
		// becomes 3.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// Any int is accepted, even one with no named member, and it is pushed as a GameScene
		// value.
		Water.GameScene o = (Water.GameScene)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
