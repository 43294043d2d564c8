/*
 * Registers DG.Tweening.Tweener with Lua under its full name, with DG.Tweening.Tween as its base
 * type and no fields of its own. GetClassType pushes its Type, and New raises a Lua error because
 * the wrap builds no instances.
 */
using System;
using LuaInterface;

public class DG_Tweening_TweenerWrap
{
	static Type classType = typeof(DG.Tweening.Tweener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateDG_Tweening_Tweener),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "DG.Tweening.Tweener", classType, regs, fields, typeof(DG.Tweening.Tween));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDG_Tweening_Tweener(IntPtr L)
	{
		LuaDLL.luaL_error(L, "DG.Tweening.Tweener class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
