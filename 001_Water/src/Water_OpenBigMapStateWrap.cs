/*
 * Publishes the Water.OpenBigMapState enum to Lua as a table whose E_ShowHeadStage and E_None
 * entries push the matching values, plus IntToEnum for converting numbers.
 */
using System;
using LuaInterface;

public class Water_OpenBigMapStateWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.OpenBigMapState", typeof(Water.OpenBigMapState), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("E_ShowHeadStage", GetE_ShowHeadStage),
		new LuaMethod("E_None", GetE_None),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetE_ShowHeadStage(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.OpenBigMapState.E_ShowHeadStage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetE_None(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.OpenBigMapState.E_None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a missing or non-numeric argument, and the int cast truncates,
		// so 1.9 becomes 1; the enum cast accepts any int.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.OpenBigMapState o = (Water.OpenBigMapState)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
