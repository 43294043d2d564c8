/*
 * Binds the Water.MapInfo class to Lua through LuaScriptMgr, so scripts can create map records,
 * read and write a few fields, and call its stage and star-box queries. Register pairs every
 * Lua-visible name with a static callback. Method callbacks check the argument count, take the
 * MapInfo from stack slot 1, convert the remaining slots to C# types and push the result. Field
 * callbacks come as getter/setter pairs that share one null check. Nine of the twelve fields have
 * a null setter, which makes them read-only from Lua. Each callback's return value tells Lua how
 * many results it left on the stack.
 */
using System;
using LuaInterface;

public class Water_MapInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetLockConditon", GetLockConditon),
			new LuaMethod("GetFirstStage", GetFirstStage),
			new LuaMethod("GetLastStage", GetLastStage),
			new LuaMethod("isOpenForBattle", isOpenForBattle),
			new LuaMethod("addStageInfo", addStageInfo),
			new LuaMethod("getStarReq", getStarReq),
			new LuaMethod("getStarBoxState", getStarBoxState),
			new LuaMethod("getStarBoxContent", getStarBoxContent),
			new LuaMethod("updateSrvInfo", updateSrvInfo),
			new LuaMethod("isStageInMap", isStageInMap),
			new LuaMethod("New", _CreateWater_MapInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry is name, getter, setter; a null setter leaves that field with no write path
		// from Lua.
		LuaField[] fields = new LuaField[] {
			new LuaField("displayIdx", get_displayIdx, set_displayIdx),
			new LuaField("IsFirstWon", get_IsFirstWon, set_IsFirstWon),
			new LuaField("_MapDropList", get__MapDropList, set__MapDropList),
			new LuaField("MapIndex", get_MapIndex, null),
			new LuaField("MapIndexName", get_MapIndexName, null),
			new LuaField("config", get_config, null),
			new LuaField("picPath", get_picPath, null),
			new LuaField("isWon", get_isWon, null),
			new LuaField("mapType", get_mapType, null),
			new LuaField("stages", get_stages, null),
			new LuaField("takenStar", get_takenStar, null),
			new LuaField("totalStar", get_totalStar, null),
		};

		// MapInfo is registered as a plain .NET type with object as its base, which is why its
		// method callbacks fetch it with GetNetObjectSelf rather than the Unity-object variant.
		LuaScriptMgr.RegisterLib(L, "Water.MapInfo", typeof(Water.MapInfo), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_MapInfo(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed; only the one-argument form is
		// supported.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// The Lua number arrives as a double and the cast drops its fraction, so New(3.8)
			// builds MapInfo(3).
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Water.MapInfo obj = new Water.MapInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count, zero included, ends in a Lua error naming Water.MapInfo.New.
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.MapInfo.New");
		return 0;
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(Water.MapInfo);	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_displayIdx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, so a .NET object of another type in slot 1 throws instead of
		// becoming null.
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			// When no MapInfo was found, the Lua type of slot 1 picks the message: a table means
			// the member is unknown on that table, and anything else is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name displayIdx");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index displayIdx on a nil value");
			}
		}
		// displayIdx is an int, as its setter shows, so it goes through Push like the other scalar
		// members.
		LuaScriptMgr.Push(L, obj.displayIdx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFirstWon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsFirstWon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsFirstWon on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.IsFirstWon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__MapDropList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _MapDropList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _MapDropList on a nil value");
			}
		}
		// Reference-typed members such as this list, config and stages are pushed with PushObject
		// rather than Push.
		LuaScriptMgr.PushObject(L, obj._MapDropList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapIndex on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.MapIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapIndexName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapIndexName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapIndexName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.MapIndexName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_config(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index config on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, obj.config);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_picPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name picPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index picPath on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.picPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isWon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isWon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isWon on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.isWon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapType on a nil value");
			}
		}
		// Pushed with Push, the call this binding uses for scalar values.
		LuaScriptMgr.Push(L, obj.mapType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stages(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stages");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stages on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, obj.stages);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_takenStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name takenStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index takenStar on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.takenStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_totalStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name totalStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index totalStar on a nil value");
			}
		}
		// takenStar and totalStar have no setter registered, so Lua can read them but not assign
		// them.
		LuaScriptMgr.Push(L, obj.totalStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_displayIdx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name displayIdx");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index displayIdx on a nil value");
			}
		}
		// Setter callbacks find the MapInfo in slot 1 and the new value in slot 3; the number is
		// truncated to int, so assigning 2.9 stores 2.
		obj.displayIdx = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsFirstWon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsFirstWon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsFirstWon on a nil value");
			}
		}
		// GetBoolean reads slot 3 as the new flag value.
		obj.IsFirstWon = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__MapDropList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapInfo obj = (Water.MapInfo)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _MapDropList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _MapDropList on a nil value");
			}
		}
		// GetNetObject is asked for List<RewardContentBase>, the field's own type, and the result
		// is then cast and stored.
		obj._MapDropList = (System.Collections.Generic.List<Water.RewardContentBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Water.RewardContentBase>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLockConditon(IntPtr L)
	{
		// CheckArgsCount counts the receiver too: one slot here, and two for each one-parameter
		// method below.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		// The lock condition is pushed with Push, not PushObject.
		Water.MapInfo.MapLockCondtion o = obj.GetLockConditon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFirstStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		// GetFirstStage and GetLastStage hand back StageInfo objects through PushObject.
		Water.StageInfo o = obj.GetFirstStage();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		Water.StageInfo o = obj.GetLastStage();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isOpenForBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		// The single flag is forwarded unchanged, and the bool result is pushed back.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		bool o = obj.isOpenForBattle(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addStageInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		// The stage to add must arrive as a StageInfo; GetNetObject is given that type for slot 2.
		Water.StageInfo arg0 = (Water.StageInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.StageInfo));
		obj.addStageInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getStarReq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		// The integer argument is truncated from the Lua number, for example 1.0 becomes 1;
		// getStarBoxState and getStarBoxContent convert theirs the same way.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.getStarReq(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getStarBoxState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The result comes back as a Water.MapStarBoxState and is pushed with Push.
		Water.MapStarBoxState o = obj.getStarBoxState(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getStarBoxContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The reward list is pushed as an object, like _MapDropList.
		System.Collections.Generic.List<Water.RewardContentBase> o = obj.getStarBoxContent(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int updateSrvInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		// Slot 2 must hold a server-protocol map record of type
		// SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_MAP_INFO, which is passed on to
		// MapInfo.updateSrvInfo.
		Protocol.S2C.SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_MAP_INFO arg0 = (Protocol.S2C.SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_MAP_INFO)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.S2C.SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_MAP_INFO));
		obj.updateSrvInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isStageInMap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapInfo obj = (Water.MapInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapInfo");
		// Unlike the int methods above, this argument is cast to uint; the fraction is still
		// dropped, so 42.5 becomes 42.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.isStageInMap(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
