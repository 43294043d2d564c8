/*
 * Publishes the Water.ItemUseType enum to Lua as "Water.ItemUseType": one getter per member plus
 * IntToEnum, all passed to RegisterLib through the static enums table.
 */
using System;
using LuaInterface;

public class Water_ItemUseTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.ItemUseType", typeof(Water.ItemUseType), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("CanUse", GetCanUse),
		new LuaMethod("NotUsedOrCompose", GetNotUsedOrCompose),
		new LuaMethod("ImmediateUse", GetImmediateUse),
		new LuaMethod("CanCompose", GetCanCompose),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCanUse(IntPtr L)
	{
		// Pushes a fixed member and returns 1, the count of values left for Lua, as do the other
		// getters here.
		LuaScriptMgr.Push(L, Water.ItemUseType.CanUse);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNotUsedOrCompose(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemUseType.NotUsedOrCompose);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetImmediateUse(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemUseType.ImmediateUse);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCanCompose(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemUseType.CanCompose);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// No argument count is checked: a nil or non-numeric first argument reads as 0, and a
		// fraction such as 1.7 truncates to 1 before the unchecked enum cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.ItemUseType o = (Water.ItemUseType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
