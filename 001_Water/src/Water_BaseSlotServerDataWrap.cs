/*
 * Exposes BaseSlotServerData to Lua under the name Water.BaseSlotServerData, with BaseServerData
 * named as its base type at registration. Register pairs each Lua-visible method or field name
 * with a static callback below; four fields have both getter and setter, the rest only a getter.
 * Constructors accept zero or one argument, field reads and writes locate the instance in stack
 * slot 1, and SetTeamSlotData forwards two numbers to the instance method. Numbers arriving from
 * Lua are cast to int before they reach the data object, so any fractional part is dropped.
 */
using System;
using LuaInterface;
using UnityEngine;
using Water;

public class Water_BaseSlotServerDataWrap
{
	/// <summary>
	/// Type object returned to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(BaseSlotServerData);

	public Water_BaseSlotServerDataWrap()
	{
	}

	public static void Register(IntPtr L)
	{
		// Method names scripts call on Water.BaseSlotServerData; "New" leads to the constructor
		// wrapper, not to a BaseSlotServerData member.
		LuaMethod[] methods = new LuaMethod[3]
		{
			new LuaMethod("SetTeamSlotData", new LuaCSFunction(Water_BaseSlotServerDataWrap.SetTeamSlotData)),
			new LuaMethod("New", new LuaCSFunction(Water_BaseSlotServerDataWrap._CreateWater_BaseSlotServerData)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_BaseSlotServerDataWrap.GetClassType))
		};
		// IsSlotInline, Id, ModelName, hasSlotHeroSwapped and IsRole are registered with a null
		// setter, so only index, team, uid and heroData can be assigned from Lua.
		LuaField[] fields = new LuaField[9]
		{
			new LuaField("index", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_index), new LuaCSFunction(Water_BaseSlotServerDataWrap.set_index)),
			new LuaField("team", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_team), new LuaCSFunction(Water_BaseSlotServerDataWrap.set_team)),
			new LuaField("uid", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_uid), new LuaCSFunction(Water_BaseSlotServerDataWrap.set_uid)),
			new LuaField("heroData", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_heroData), new LuaCSFunction(Water_BaseSlotServerDataWrap.set_heroData)),
			new LuaField("IsSlotInline", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_IsSlotInline), null),
			new LuaField("Id", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_Id), null),
			new LuaField("ModelName", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_ModelName), null),
			new LuaField("hasSlotHeroSwapped", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_hasSlotHeroSwapped), null),
			new LuaField("IsRole", new LuaCSFunction(Water_BaseSlotServerDataWrap.get_IsRole), null)
		};
		// BaseServerData is passed as the base type, unlike the object base used for plain
		// classes.
		LuaScriptMgr.RegisterLib(L, "Water.BaseSlotServerData", typeof(BaseSlotServerData), methods, fields, typeof(BaseServerData));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_BaseSlotServerData(IntPtr L)
	{
		// The argument count picks the constructor: zero arguments use the parameterless one, one
		// argument is taken as a slot index, and any other count raises the error below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			BaseSlotServerData o = new BaseSlotServerData();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		if (num == 1)
		{
			// The Lua number is cast to int, so New(2.7) builds the object with slot index 2.
			int slotInd = (int)LuaScriptMgr.GetNumber(L, 1);
			BaseSlotServerData o2 = new BaseSlotServerData(slotInd);
			LuaScriptMgr.PushObject(L, o2);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.BaseSlotServerData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// One value, the cached type, is pushed, so the callback reports one result.
		LuaScriptMgr.Push(L, Water_BaseSlotServerDataWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_index(IntPtr L)
	{
		// Slot 1 holds the object being indexed; if it is not a BaseSlotServerData, a Lua table
		// gets the "unknown member name" error and any other value gets the "attempt to index"
		// error.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseSlotServerData.index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_team(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name team");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index team on a nil value");
			}
		}
		// team and heroData are pushed with PushObject, while the other fields go through Push.
		LuaScriptMgr.PushObject(L, baseSlotServerData.team);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseSlotServerData.uid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroData(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, baseSlotServerData.heroData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSlotInline(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSlotInline");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSlotInline on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseSlotServerData.IsSlotInline);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseSlotServerData.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ModelName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ModelName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ModelName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseSlotServerData.ModelName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hasSlotHeroSwapped(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSlotHeroSwapped");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSlotHeroSwapped on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseSlotServerData.hasSlotHeroSwapped);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsRole(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsRole");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsRole on a nil value");
			}
		}
		LuaScriptMgr.Push(L, baseSlotServerData.IsRole);
		return 1;
	}

	/// <summary>
	/// Setters share the getter check on slot 1, then take the value from slot 3, where Lua puts
	/// the assigned value of a field write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_index(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}
		// The cast to int drops any fraction, so obj.index = 4.9 stores 4.
		baseSlotServerData.index = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_team(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name team");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index team on a nil value");
			}
		}
		// GetNetObject reads slot 3 as a Team object, using the same value position as the other
		// setters.
		baseSlotServerData.team = (Team)LuaScriptMgr.GetNetObject(L, 3, typeof(Team));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
			}
		}
		// Same int cast as index, so a fractional uid from Lua is truncated toward zero.
		baseSlotServerData.uid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroData(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)luaObject;
		if (baseSlotServerData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
			}
		}
		// The assigned value is read as a HeroServerData and stored directly on the instance.
		baseSlotServerData.heroData = (HeroServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroServerData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTeamSlotData(IntPtr L)
	{
		// The count of 3 covers the receiver plus two numbers: slot:SetTeamSlotData(1, 5) puts
		// slot, 1 and 5 in slots 1 to 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BaseSlotServerData baseSlotServerData = (BaseSlotServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BaseSlotServerData");
		// Both numbers are cast to int before the call, so SetTeamSlotData(1.9, 5.2) reaches the
		// data object as team 1 and index 5.
		int teamId = (int)LuaScriptMgr.GetNumber(L, 2);
		int index = (int)LuaScriptMgr.GetNumber(L, 3);
		baseSlotServerData.SetTeamSlotData(teamId, index);
		return 0;
	}
}
