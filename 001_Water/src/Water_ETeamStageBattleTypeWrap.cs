/*
 * Exposes the Water.ETeamStageBattleType enum to Lua as a table of value getters plus a
 * number-to-enum converter. Each callback reads its arguments from the Lua stack and returns how
 * many results it pushed.
 */
using System;
using LuaInterface;

public class Water_ETeamStageBattleTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.ETeamStageBattleType", typeof(Water.ETeamStageBattleType), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Normal", GetNormal),
		new LuaMethod("Wild", GetWild),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNormal(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ETeamStageBattleType.Normal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWild(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ETeamStageBattleType.Wild);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A missing or non-numeric argument reads as 0, and a fraction truncates toward zero: 2.9
		// becomes 2. The cast below accepts any int, named member or not.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.ETeamStageBattleType o = (Water.ETeamStageBattleType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
