/*
 * Exposes the Water.TipsPosDirection enum to Lua with the single named value left, plus IntToEnum
 * for numeric conversion.
 */
using System;
using LuaInterface;

public class Water_TipsPosDirectionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.TipsPosDirection", typeof(Water.TipsPosDirection), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("left", Getleft),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Getleft(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.TipsPosDirection.left);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Any number is accepted: it is truncated to int and cast, even if no member has that
		// value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.TipsPosDirection o = (Water.TipsPosDirection)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
