/*
 * Lets Lua scripts use the Water.SoundManager.HeroSoundType enum. Lua names map to callbacks that
 * each push one member, and IntToEnum converts a number into the enum type.
 */
using LuaInterface;
using System;
using UnityEngine;

public class Water_SoundManager_HeroSoundTypeWrap {
	public static void Register (System.IntPtr L)
	{
		// The static initializer for enums runs before this method is first called, so the table
		// is ready here.
		LuaScriptMgr.RegisterLib(L, "Water.SoundManager.HeroSoundType", typeof(Water.SoundManager.HeroSoundType), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHST_ChuChange (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.HeroSoundType.HST_ChuChange);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHST_DaiJi (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.HeroSoundType.HST_DaiJi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHST_BiSha (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.HeroSoundType.HST_BiSha);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHST_ZhuJueWuCaoZuo (System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SoundManager.HeroSoundType.HST_ZhuJueWuCaoZuo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum (System.IntPtr L)
	{
		// The value is truncated to int, so 1.5 gives 1. The enum cast does no range check, so any
		// int passes through.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.SoundManager.HeroSoundType o = (Water.SoundManager.HeroSoundType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Lua reads members by these exact names, so renaming an entry changes what scripts must call.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("HST_ChuChange", GetHST_ChuChange),
		new LuaMethod("HST_DaiJi", GetHST_DaiJi),
		new LuaMethod("HST_BiSha", GetHST_BiSha),
		new LuaMethod("HST_ZhuJueWuCaoZuo", GetHST_ZhuJueWuCaoZuo),
		new LuaMethod("IntToEnum", IntToEnum),
	};
}
