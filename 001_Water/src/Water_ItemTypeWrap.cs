/*
 * Publishes the Water.ItemType enum to Lua as the library "Water.ItemType". Each member gets its
 * own getter, and IntToEnum turns a Lua number back into the enum. Register only hands the static
 * enums table to LuaScriptMgr.RegisterLib, so Register must run on a Lua state before scripts read
 * these names.
 */
using System;
using LuaInterface;

public class Water_ItemTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.ItemType", typeof(Water.ItemType), enums);
	}

	/// <summary>
	/// Static initialisers run before the class is first used, so this table is built before
	/// Register reads it. Each string is the Lua-side name, tied to its getter by hand. Renaming a
	/// string changes only what Lua sees, and a new enum member needs both a getter and an entry
	/// here to be reachable by name.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Item", GetItem),
		new LuaMethod("Equip", GetEquip),
		new LuaMethod("Hero", GetHero),
		new LuaMethod("Gem", GetGem),
		new LuaMethod("Talisman", GetTalisman),
		new LuaMethod("Hallow", GetHallow),
		new LuaMethod("Title", GetTitle),
		new LuaMethod("Wing", GetWing),
		new LuaMethod("Fashion", GetFashion),
		new LuaMethod("Other", GetOther),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L)
	{
		// Like every getter below, it reads nothing from the stack and returns 1, the number of
		// values it pushed for Lua.
		LuaScriptMgr.Push(L, Water.ItemType.Item);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquip(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Equip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHero(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Hero);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGem(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Gem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTalisman(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Talisman);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHallow(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Hallow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTitle(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Title);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWing(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Wing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFashion(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Fashion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOther(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ItemType.Other);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double that is 0 when the argument is missing or not numeric, and
		// the int cast truncates it, so 2.9 becomes 2. The enum cast does not check the value, so
		// numbers outside the defined members still come back as an ItemType.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.ItemType o = (Water.ItemType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
