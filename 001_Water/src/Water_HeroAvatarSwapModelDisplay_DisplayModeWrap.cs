/*
 * Exposes the nested DisplayMode enum of Water.HeroAvatarSwapModelDisplay to Lua under its full
 * dotted name. It has a single named value getter plus a converter from numbers.
 */
using System;
using LuaInterface;

public class Water_HeroAvatarSwapModelDisplay_DisplayModeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.HeroAvatarSwapModelDisplay.DisplayMode", typeof(Water.HeroAvatarSwapModelDisplay.DisplayMode), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("DM_SHADOW", GetDM_SHADOW),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDM_SHADOW(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HeroAvatarSwapModelDisplay.DisplayMode.DM_SHADOW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// An absent or non-numeric argument gives 0, and a fraction is cut toward zero. The cast
		// accepts any int, so values other than DM_SHADOW can reach Lua.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.HeroAvatarSwapModelDisplay.DisplayMode o = (Water.HeroAvatarSwapModelDisplay.DisplayMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
