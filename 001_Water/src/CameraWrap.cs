/*
 * Exposes UnityEngine.Camera to Lua through RegisterLib, with New, GetClassType and __eq, Lua's
 * metamethod name for ==. It passes no fields and UnityEngine.Behaviour as the parent type.
 */
using System;
using LuaInterface;

public class CameraWrap
{
	static Type classType = typeof(UnityEngine.Camera);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateCamera),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Camera", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCamera(IntPtr L)
	{
		// New always raises a Lua error, regardless of arguments.
		LuaDLL.luaL_error(L, "UnityEngine.Camera class does not have a constructor function");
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
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's ==, so a destroyed camera compares equal to null, and so do two
		// non-Unity values.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
