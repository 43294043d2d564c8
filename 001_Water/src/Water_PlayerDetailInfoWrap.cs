/*
 * Exposes Water.PlayerDetailInfo to Lua. Register passes LuaScriptMgr a method table and a field
 * table under the name Water.PlayerDetailInfo. Lua builds an instance with New from a
 * Protocol.S2C.STRUCT_PLAYER_DETAILS. Field getters and setters then read and replace the
 * instance's team, server-data lists, per-hero property and combat-point dictionaries, and the
 * read-only name, role id and team score. Method callbacks forward to the instance's check and
 * lookup members. Every callback follows one stack layout: the instance in slot 1, then arguments
 * or the assigned value. It returns how many results it pushed, either 0 or 1.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Water_PlayerDetailInfoWrap
{
	/// <summary>
	/// Each entry pairs the name Lua code uses with the static callback below. Renaming a Lua-side
	/// string here changes what scripts must call, while the C# callback names stay unchanged.
	/// </summary>
	private static LuaMethod[] methods = new LuaMethod[]
	{
		new LuaMethod("CheckPartnerHeros", CheckPartnerHeros),
		new LuaMethod("CheckPartnerEquips", CheckPartnerEquips),
		new LuaMethod("CheckPartnerHallows", CheckPartnerHallows),
		new LuaMethod("GetPropByHeroIndexAndPropType", GetPropByHeroIndexAndPropType),
		new LuaMethod("GetHero", GetHero),
		new LuaMethod("GetEquipServerDataByUid", GetEquipServerDataByUid),
		new LuaMethod("GetHallowServerDataByUid", GetHallowServerDataByUid),
		new LuaMethod("GetHeroCombatPointBySlotIndex", GetHeroCombatPointBySlotIndex),
		new LuaMethod("New", _CreateWater_PlayerDetailInfo),
		new LuaMethod("GetClassType", GetClassType),
	};

	/// <summary>
	/// The first six fields have both a getter and a setter. Name, RoleID and TeamGS have a null
	/// setter, so assignments to them from Lua are not routed to C#.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("m_Team", get_m_Team, set_m_Team),
		new LuaField("_EquipServerDatas", get__EquipServerDatas, set__EquipServerDatas),
		new LuaField("_HallowServerDatas", get__HallowServerDatas, set__HallowServerDatas),
		new LuaField("_HeroServerDatas", get__HeroServerDatas, set__HeroServerDatas),
		new LuaField("_HeroProps", get__HeroProps, set__HeroProps),
		new LuaField("_HeroCombatPoints", get__HeroCombatPoints, set__HeroCombatPoints),
		new LuaField("Name", get_Name, null),
		new LuaField("RoleID", get_RoleID, null),
		new LuaField("TeamGS", get_TeamGS, null),
	};

	private static Type classType = typeof(Water.PlayerDetailInfo);

	public static void Register(IntPtr L)
	{
        // System.Object is the base type, so no other wrapped Water type sits above this
        // registration.
        LuaScriptMgr.RegisterLib(L, "Water.PlayerDetailInfo", classType, methods, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateWater_PlayerDetailInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly one argument, the server details structure, is accepted. A call with zero or two
		// arguments raises a Lua error rather than building an empty instance.
		if (count == 1)
		{
			// GetNetObject is asked for the STRUCT_PLAYER_DETAILS type, and the result is cast to
			// it before reaching the constructor.
			Protocol.S2C.STRUCT_PLAYER_DETAILS arg0 = (Protocol.S2C.STRUCT_PLAYER_DETAILS)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.S2C.STRUCT_PLAYER_DETAILS));
			Water.PlayerDetailInfo obj = new Water.PlayerDetailInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.PlayerDetailInfo.New");
		}

		// Reached only on the error branch, and reports no results.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Team(IntPtr L)
	{
		// Slot 1 is the indexed object. The null branch only shapes the error text: a table means
		// an unknown member name, and any other Lua type is reported as nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Team");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Team on a nil value");
			}
		}

		// PushObject is used for the reference-typed members, such as the team, lists and
		// dictionaries. Lua code then holds the C# object itself rather than a table copy of it.
		LuaScriptMgr.PushObject(L, obj.m_Team);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__EquipServerDatas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _EquipServerDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _EquipServerDatas on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj._EquipServerDatas);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__HallowServerDatas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _HallowServerDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _HallowServerDatas on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj._HallowServerDatas);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__HeroServerDatas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _HeroServerDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _HeroServerDatas on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj._HeroServerDatas);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__HeroProps(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _HeroProps");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _HeroProps on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj._HeroProps);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__HeroCombatPoints(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _HeroCombatPoints");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _HeroCombatPoints on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj._HeroCombatPoints);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Push is used for Name, RoleID and TeamGS, unlike the PushObject used for the collection
		// and team fields.
		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_RoleID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RoleID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_TeamGS(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TeamGS");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TeamGS on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.TeamGS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Team(IntPtr L)
	{
		// Setters use the same slot 1 check as the getters, so assigning on nil or on a table
		// fails with the same messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Team");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Team on a nil value");
			}
		}

        // In a Lua assignment the stack holds the object, the key and then the new value, so the
        // value is read from slot 3, not slot 2.
        obj.m_Team = (Water.Team)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Team));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__EquipServerDatas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _EquipServerDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _EquipServerDatas on a nil value");
			}
		}

        // The value is fetched as a List of EquipServerData and cast to that exact generic type. A
        // Lua table is not converted into a list here; a nil value casts to null and clears the
        // field.
        obj._EquipServerDatas = (System.Collections.Generic.List<Water.EquipsMediator.EquipServerData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Water.EquipsMediator.EquipServerData>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__HallowServerDatas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _HallowServerDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _HallowServerDatas on a nil value");
			}
		}

        // Same slot 3 pattern, with a List of HallowInfoServerData.
        obj._HallowServerDatas = (System.Collections.Generic.List<Water.HallowInfoServerData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Water.HallowInfoServerData>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__HeroServerDatas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _HeroServerDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _HeroServerDatas on a nil value");
			}
		}

        // Same slot 3 pattern, with a List of HeroServerData.
        obj._HeroServerDatas = (System.Collections.Generic.List<Water.HeroServerData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Water.HeroServerData>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__HeroProps(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _HeroProps");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _HeroProps on a nil value");
			}
		}

        // Replaces the entire int-keyed dictionary of PropVO lists in one assignment; no
        // entry-by-entry merge takes place.
        obj._HeroProps = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Water.PropVO>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Water.PropVO>>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__HeroCombatPoints(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _HeroCombatPoints");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _HeroCombatPoints on a nil value");
			}
		}

        // Replaces the entire dictionary from int keys to long combat points.
        obj._HeroCombatPoints = (System.Collections.Generic.Dictionary<int, long>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, long>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckPartnerHeros(IntPtr L)
	{
		// The count of 1 covers only the instance, so these check methods take no Lua arguments.
		// They push nothing, so the Lua call returns no values.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PlayerDetailInfo");
		obj.CheckPartnerHeros();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckPartnerEquips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PlayerDetailInfo");
		obj.CheckPartnerEquips();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckPartnerHallows(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PlayerDetailInfo");
		obj.CheckPartnerHallows();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPropByHeroIndexAndPropType(IntPtr L)
	{
		// Three slots are required: the instance, a hero index and a property type.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PlayerDetailInfo");
		// The index arrives as a Lua number, and the int cast keeps only the whole part, so 2.9
		// becomes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The property type is fetched with GetNetObject as a boxed object and unboxed to
		// Water.EPropertyType.
		Water.EPropertyType arg1 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.EPropertyType));
		int o = obj.GetPropByHeroIndexAndPropType(arg0, arg1);
		// The int result is pushed as a Lua number, giving one return value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetHero(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PlayerDetailInfo");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The HeroServerData result goes through PushObject, so Lua receives the C# object for the
		// index given in slot 2.
		Water.HeroServerData o = obj.GetHero(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetEquipServerDataByUid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PlayerDetailInfo");
		// The uid is taken from a Lua number and cast to int, so any fractional part is dropped
		// before the lookup.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.EquipsMediator.EquipServerData o = obj.GetEquipServerDataByUid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetHallowServerDataByUid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PlayerDetailInfo");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Same pattern as the equipment lookup, returning a HallowInfoServerData object to Lua.
		Water.HallowInfoServerData o = obj.GetHallowServerDataByUid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetHeroCombatPointBySlotIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PlayerDetailInfo obj = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PlayerDetailInfo");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The combat point is a long and is pushed with Push, giving Lua a single number result.
		long o = obj.GetHeroCombatPointBySlotIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
