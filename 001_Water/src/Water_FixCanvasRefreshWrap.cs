/*
 * Exposes the Unity component type Water.FixCanvasRefresh to Lua. Register publishes a method
 * table under "Water.FixCanvasRefresh" with MonoBehaviour as its base, so Lua sees inherited
 * members too. Each callback reads its arguments from the Lua stack, calls into C#, and returns
 * the number of values it pushed back.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_FixCanvasRefreshWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("setOverrideSorting", setOverrideSorting),
			new LuaMethod("New", _CreateWater_FixCanvasRefresh),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "Water.FixCanvasRefresh", typeof(Water.FixCanvasRefresh), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_FixCanvasRefresh(IntPtr L)
	{
		// Instances can't be made from Lua, because a MonoBehaviour is created by attaching it to
		// a GameObject rather than with new, so New always raises a Lua error.
		LuaDLL.luaL_error(L, "Water.FixCanvasRefresh class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(Water.FixCanvasRefresh);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setOverrideSorting(IntPtr L)
	{
		// Two arguments are required because a colon call such as obj:setOverrideSorting(true)
		// passes the object itself in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.FixCanvasRefresh obj = (Water.FixCanvasRefresh)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.FixCanvasRefresh");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.setOverrideSorting(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object equality, so a destroyed object compares equal to nil. A
		// value that isn't a UnityEngine.Object becomes null through the as cast, so two such
		// values compare equal.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
