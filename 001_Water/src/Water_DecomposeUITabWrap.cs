/*
 * Publishes the Water.DecomposeUITab enum to Lua: nine named tab values, each served by a getter
 * that pushes it, plus IntToEnum for turning a number back into a tab.
 */
using System;
using LuaInterface;

public class Water_DecomposeUITabWrap
{
	public static void Register(IntPtr L)
	{
		// Register must run on the state before Lua can read these names; the static enums table
		// below is initialised before this first read of it.
		LuaScriptMgr.RegisterLib(L, "Water.DecomposeUITab", typeof(Water.DecomposeUITab), enums);
	}

	/// <summary>
	/// Lua looks these keys up at run time, so a member with no entry here stays unreachable from
	/// Lua even though it exists in C#.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("DecomposeHero", GetDecomposeHero),
		new LuaMethod("RebornHero", GetRebornHero),
		new LuaMethod("DecomposeEquip", GetDecomposeEquip),
		new LuaMethod("RebornEquip", GetRebornEquip),
		new LuaMethod("EquipMoveStar", GetEquipMoveStar),
		new LuaMethod("DecomposeHallow", GetDecomposeHallow),
		new LuaMethod("RebornHallow", GetRebornHallow),
		new LuaMethod("HallowMoveEnchant", GetHallowMoveEnchant),
		new LuaMethod("DecomposeItem", GetDecomposeItem),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDecomposeHero(IntPtr L)
	{
		// Getters read nothing from the stack and push exactly one value, matching the returned
		// count of 1.
		LuaScriptMgr.Push(L, Water.DecomposeUITab.DecomposeHero);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRebornHero(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.DecomposeUITab.RebornHero);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDecomposeEquip(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.DecomposeUITab.DecomposeEquip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRebornEquip(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.DecomposeUITab.RebornEquip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipMoveStar(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.DecomposeUITab.EquipMoveStar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDecomposeHallow(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.DecomposeUITab.DecomposeHallow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRebornHallow(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.DecomposeUITab.RebornHallow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHallowMoveEnchant(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.DecomposeUITab.HallowMoveEnchant);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDecomposeItem(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.DecomposeUITab.DecomposeItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A fractional number truncates toward zero, 4.9 giving 4, and the cast accepts numbers
		// outside the nine members, producing an unnamed DecomposeUITab value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.DecomposeUITab o = (Water.DecomposeUITab)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
