/*
 * Exposes UnityEngine.AnimationClip to Lua through RegisterLib, with New, GetClassType and __eq,
 * Lua's metamethod name for ==. It passes no fields and UnityEngine.Object as the parent type.
 */
using System;
using LuaInterface;

public class AnimationClipWrap
{
	static Type classType = typeof(UnityEngine.AnimationClip);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAnimationClip),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.AnimationClip", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAnimationClip(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Any argument raises an error: AnimationClip:New() passes the table itself, so count is
		// 1.
		if (count == 0)
		{
			UnityEngine.AnimationClip obj = new UnityEngine.AnimationClip();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: AnimationClip.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A value that isn't a UnityEngine.Object becomes null, and Unity's == counts a destroyed
		// object as equal to null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
