/*
 * Exposes Water.QuickEquip to Lua as "Water.QuickEquip", with System.Object as its base type. Lua
 * builds instances through New from an EquipServerData and two integers. It can then read and
 * write slotIdx, pos and esd, and call SendMsg_EquipHero with no argument other than the object.
 * Each accessor recovers the QuickEquip from stack index 1 and raises a Lua error when that value
 * is not one.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_QuickEquipWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendMsg_EquipHero", SendMsg_EquipHero),
			new LuaMethod("New", _CreateWater_QuickEquip),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("slotIdx", get_slotIdx, set_slotIdx),
			new LuaField("pos", get_pos, set_pos),
			new LuaField("esd", get_esd, set_esd),
		};

		LuaScriptMgr.RegisterLib(L, "Water.QuickEquip", typeof(Water.QuickEquip), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_QuickEquip(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the argument count is checked here; unlike the PropVO constructor there is no type
		// test, so the conversions below are left to GetNetObject and GetNumber.
		if (count == 3)
		{
			Water.EquipsMediator.EquipServerData arg0 = (Water.EquipsMediator.EquipServerData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.EquipsMediator.EquipServerData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Both integers arrive as Lua numbers and are truncated, so 4.6 becomes 4, before
			// being passed in order as the second and third constructor arguments.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			Water.QuickEquip obj = new Water.QuickEquip(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.QuickEquip.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_slotIdx(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.QuickEquip o = (Water.QuickEquip)obj;

		// A null cast result means index 1 is not a QuickEquip. A table is reported as an unknown
		// member and any other value as indexing nil, and the same check guards each getter and
		// setter below.
		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name slotIdx");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index slotIdx on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.slotIdx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.QuickEquip o = (Water.QuickEquip)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.pos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_esd(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.QuickEquip o = (Water.QuickEquip)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name esd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index esd on a nil value");
			}
		}

		// esd is a class-typed value, so it goes through PushObject, while slotIdx and pos are
		// pushed as numbers.
		LuaScriptMgr.PushObject(L, o.esd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_slotIdx(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.QuickEquip o = (Water.QuickEquip)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name slotIdx");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index slotIdx on a nil value");
			}
		}

		// The new value sits at index 3, after the object and the field name, and the int cast
		// drops any fraction; pos is set the same way.
		o.slotIdx = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.QuickEquip o = (Water.QuickEquip)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
			}
		}

		o.pos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_esd(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.QuickEquip o = (Water.QuickEquip)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name esd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index esd on a nil value");
			}
		}

		// The value at index 3 is converted with GetNetObject and replaces the EquipServerData the
		// object held.
		o.esd = (Water.EquipsMediator.EquipServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.EquipsMediator.EquipServerData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMsg_EquipHero(IntPtr L)
	{
		// The only argument is the QuickEquip itself; nothing is pushed and 0 is returned, so Lua
		// receives no values from this call.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.QuickEquip obj = (Water.QuickEquip)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.QuickEquip");
		obj.SendMsg_EquipHero();
		return 0;
	}
	/// <summary>
	/// GetClassType returns this to Lua.
	/// </summary>
	static Type classType = typeof(Water.QuickEquip);
}
