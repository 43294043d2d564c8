/*
 * Exposes Water.PartnerPropChange to Lua. Two static tables map Lua names to callbacks, and
 * Register hands them to LuaScriptMgr. Each callback reads its arguments from the Lua stack, calls
 * the matching C# member and returns the number of values it pushed. Register must run on a Lua
 * state before Lua code there can call New or the two prop-list methods, or read IsShowPropChange.
 */
using System;
using LuaInterface;

public class Water_PartnerPropChangeWrap
{
	private static LuaMethod[] methods = new LuaMethod[]
	{
		new LuaMethod("GetPrePropList", GetPrePropList),
		new LuaMethod("GetCurPropList", GetCurPropList),
		new LuaMethod("New", _CreateWater_PartnerPropChange),
		new LuaMethod("GetClassType", GetClassType),
	};

	/// <summary>
	/// IsShowPropChange is registered with a null setter, so Lua can read it but cannot assign it.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("IsShowPropChange", get_IsShowPropChange, null),
	};

	private static Type classType = typeof(Water.PartnerPropChange);

	public static void Register(IntPtr L)
	{
        // Water.FloatingPropChange is given as the base type here, unlike the System.Object base
        // used for PlayerDetailInfo.
        LuaScriptMgr.RegisterLib(L, "Water.PartnerPropChange", classType, methods, fields, typeof(Water.FloatingPropChange));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateWater_PartnerPropChange(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments; any other stack count raises a Lua error instead of
		// constructing.
		if (count == 0)
		{
			Water.PartnerPropChange obj = new Water.PartnerPropChange();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.PartnerPropChange.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsShowPropChange(IntPtr L)
	{
		// Slot 1 holds the object being indexed. When it does not resolve to an instance, the Lua
		// type only chooses the error text: a table means an unknown member name, anything else is
		// reported as nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerPropChange obj = (Water.PartnerPropChange)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowPropChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowPropChange on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsShowPropChange);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPrePropList(IntPtr L)
	{
		// The count includes the instance in slot 1 from a colon call, plus the TeamSlotSeverData
		// in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerPropChange obj = (Water.PartnerPropChange)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerPropChange");
		Water.TeamSlotSeverData arg0 = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.TeamSlotSeverData));
		obj.GetPrePropList(arg0);
		// The C# method's result is not passed back, so Lua receives zero values.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCurPropList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerPropChange obj = (Water.PartnerPropChange)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerPropChange");
		Water.TeamSlotSeverData arg0 = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.TeamSlotSeverData));
		obj.GetCurPropList(arg0);
		return 0;
	}
}
