/*
 * Maps the Water.SpecialItemID enum into a Lua table: GOLD, DIAMOND, STAMINA and ENERGY each push
 * their enum value, and IntToEnum turns a number into a SpecialItemID.
 */
using System;
using LuaInterface;

public class Water_SpecialItemIDWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.SpecialItemID", typeof(Water.SpecialItemID), enums);
	}

	/// <summary>
	/// This array is filled before Register reads it, because a static field's initializer runs
	/// before that field is first accessed.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("GOLD", GetGOLD),
		new LuaMethod("DIAMOND", GetDIAMOND),
		new LuaMethod("STAMINA", GetSTAMINA),
		new LuaMethod("ENERGY", GetENERGY),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGOLD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SpecialItemID.GOLD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDIAMOND(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SpecialItemID.DIAMOND);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSTAMINA(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SpecialItemID.STAMINA);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetENERGY(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.SpecialItemID.ENERGY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Missing or non-numeric input gives 0, and fractions are truncated. Ints that match no
		// named member are still cast and pushed.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.SpecialItemID o = (Water.SpecialItemID)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
