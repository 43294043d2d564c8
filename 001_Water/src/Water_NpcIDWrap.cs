/*
 * Publishes the Water.NpcID enum to Lua as "Water.NpcID". The static enums table pairs each Lua
 * name with a getter that pushes one fixed member. IntToEnum turns a number back into an NpcID,
 * and Register hands the table to RegisterLib before scripts use the name.
 */
using System;
using LuaInterface;

public class Water_NpcIDWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.NpcID", typeof(Water.NpcID), enums);
	}

	/// <summary>
	/// Built by the static initialiser before Register first reads it. Each string is the Lua key
	/// and matches the enum member name, and the pairing with its getter is kept by hand. A new
	/// member needs both a getter and an entry here.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("eMap", GeteMap),
		new LuaMethod("eTravel", GeteTravel),
		new LuaMethod("eArena", GeteArena),
		new LuaMethod("eMagic", GeteMagic),
		new LuaMethod("eBlacksmith", GeteBlacksmith),
		new LuaMethod("eBusinessman", GeteBusinessman),
		new LuaMethod("eShenMiShang", GeteShenMiShang),
		new LuaMethod("eShiWei_1", GeteShiWei_1),
		new LuaMethod("eShiWei_2", GeteShiWei_2),
		new LuaMethod("eZhiDaoYuan", GeteZhiDaoYuan),
		new LuaMethod("eShiWei_3", GeteShiWei_3),
		new LuaMethod("eXianZhi", GeteXianZhi),
		new LuaMethod("eYinShi", GeteYinShi),
		new LuaMethod("eTieJiang", GeteTieJiang),
		new LuaMethod("eMoFaShi", GeteMoFaShi),
		new LuaMethod("eHaiDao", GeteHaiDao),
		new LuaMethod("eNone", GeteNone),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteMap(IntPtr L)
	{
		// Like every getter in this class it reads nothing from the stack and returns 1, the count
		// of values pushed for Lua.
		LuaScriptMgr.Push(L, Water.NpcID.eMap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteTravel(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eTravel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteArena(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eArena);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteMagic(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eMagic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteBlacksmith(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eBlacksmith);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteBusinessman(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eBusinessman);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteShenMiShang(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eShenMiShang);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteShiWei_1(IntPtr L)
	{
		// The three eShiWei getters are separate members, and each has its own entry in the table.
		LuaScriptMgr.Push(L, Water.NpcID.eShiWei_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteShiWei_2(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eShiWei_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteZhiDaoYuan(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eZhiDaoYuan);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteShiWei_3(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eShiWei_3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteXianZhi(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eXianZhi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteYinShi(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eYinShi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteTieJiang(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eTieJiang);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteMoFaShi(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eMoFaShi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteHaiDao(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.NpcID.eHaiDao);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeteNone(IntPtr L)
	{
		// eNone is an ordinary member here. Whether it matches the value IntToEnum gives for 0
		// depends on the enum's definition.
		LuaScriptMgr.Push(L, Water.NpcID.eNone);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A missing or non-numeric argument reads as 0, and fractions truncate, so 4.5 becomes 4.
		// The enum cast accepts ints that no member defines.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.NpcID o = (Water.NpcID)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
