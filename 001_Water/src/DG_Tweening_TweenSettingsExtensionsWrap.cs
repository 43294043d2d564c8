/*
 * Registers DG.Tweening.TweenSettingsExtensions with Lua as a plain library, using the RegisterLib
 * overload that takes only a name and methods. Lua can get its Type through GetClassType, and New
 * raises a Lua error rather than constructing anything.
 */
using System;
using LuaInterface;

public class DG_Tweening_TweenSettingsExtensionsWrap
{
	static Type classType = typeof(DG.Tweening.TweenSettingsExtensions);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateDG_Tweening_TweenSettingsExtensions),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "DG.Tweening.TweenSettingsExtensions", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDG_Tweening_TweenSettingsExtensions(IntPtr L)
	{
		LuaDLL.luaL_error(L, "DG.Tweening.TweenSettingsExtensions class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
