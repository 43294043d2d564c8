/*
 * Exposes Water.TeamSlotSeverData.HallowslotData to Lua scripts. Register builds the method and
 * field tables and hands them to LuaScriptMgr.RegisterLib under the dotted Lua name, so it must
 * run before any script uses the type. Each callback reads its arguments from fixed Lua stack
 * slots, with slot 1 holding the wrapped object for members. It then calls the matching C# member
 * and pushes any result. The returned int is the number of values pushed back to Lua.
 */
using System;
using LuaInterface;

public class Water_TeamSlotSeverData_HallowslotDataWrap
{
	public static void Register(IntPtr L)
	{
		// Each Lua method name is bound to the static callback that marshals its arguments; New
		// maps to the constructor wrapper.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Update", Update),
			new LuaMethod("IsCanRedDotReminder", IsCanRedDotReminder),
			new LuaMethod("IsCanHallowAddNew", IsCanHallowAddNew),
			new LuaMethod("New", _CreateWater_TeamSlotSeverData_HallowslotData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Only HallowData has a setter; the other fields pass null, so Lua can read them but is
		// given no write callback.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Uid", get_Uid, null),
			new LuaField("equipedHeroUid", get_equipedHeroUid, null),
			new LuaField("SlotIndex", get_SlotIndex, null),
			new LuaField("HallowData", get_HallowData, set_HallowData),
			new LuaField("IsSlotEquiped", get_IsSlotEquiped, null),
		};

		// The final typeof(object) is passed as the base type for the registered Lua class.
		LuaScriptMgr.RegisterLib(L, "Water.TeamSlotSeverData.HallowslotData", typeof(Water.TeamSlotSeverData.HallowslotData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_TeamSlotSeverData_HallowslotData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly three arguments are accepted; a colon-style call such as
		// HallowslotData:New(a,b,c) adds a fourth value and falls to the error branch.
		if (count == 3)
		{
			// A Lua number such as 2.7 becomes 2 through the (int) cast.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			Water.TeamSlotSeverData.HallowslotData obj = new Water.TeamSlotSeverData.HallowslotData(arg0,arg1,arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.TeamSlotSeverData.HallowslotData.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type from classType, so the wrapper and the Lua side refer to the same
		// type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Uid(IntPtr L)
	{
		// Slot 1 is the receiver; its null case is split below into two messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table receiver means Lua indexed an object that has no such member, while any
			// other type is reported as indexing nil.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Uid");
			else
				LuaDLL.luaL_error(L, "attempt to index Uid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Uid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipedHeroUid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name equipedHeroUid");
			else
				LuaDLL.luaL_error(L, "attempt to index equipedHeroUid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.equipedHeroUid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SlotIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SlotIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index SlotIndex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.SlotIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name HallowData");
			else
				LuaDLL.luaL_error(L, "attempt to index HallowData on a nil value");
		}

		// PushObject is used because HallowData is a reference object, while the other getters
		// push plain values with Push.
		LuaScriptMgr.PushObject(L, obj.HallowData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSlotEquiped(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsSlotEquiped");
			else
				LuaDLL.luaL_error(L, "attempt to index IsSlotEquiped on a nil value");
		}

		LuaScriptMgr.Push(L, obj.IsSlotEquiped);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HallowData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name HallowData");
			else
				LuaDLL.luaL_error(L, "attempt to index HallowData on a nil value");
		}

		// For a field assignment the new value sits in slot 3, after the receiver in slot 1 and
		// the key in slot 2.
		obj.HallowData = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.HallowInfoServerData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		// The expected count of four is the receiver plus the three integers passed on to Update.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.HallowslotData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.Update(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanRedDotReminder(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.HallowslotData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// GetVarObject passes the third argument as a plain object, so any Lua value is forwarded
		// untyped to IsCanRedDotReminder.
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool o = obj.IsCanRedDotReminder(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanHallowAddNew(IntPtr L)
	{
		// The count of one is only the receiver, because IsCanHallowAddNew takes no parameters.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData.HallowslotData obj = (Water.TeamSlotSeverData.HallowslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.HallowslotData");
		bool o = obj.IsCanHallowAddNew();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Set once when the type is initialised and read by GetClassType.
	/// </summary>
	static Type classType = typeof(Water.TeamSlotSeverData.HallowslotData);
}
