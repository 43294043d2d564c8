/*
 * Exposes Water.MapMediator to Lua scripts through LuaInterface. Register builds one table of
 * callable methods and one table of property accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the name "Water.MapMediator", with Water.BaseMediator as the base
 * type. Each static callback reads its arguments from the Lua stack, with the mediator instance in
 * slot 1. It converts them to the C# types the mediator expects, forwards the call, and returns
 * how many values it pushed back. Getters and setters for instance members share one null-instance
 * check that raises a Lua error, and callbacks that accept Lua functions wrap them in C# delegates
 * so the mediator can later call back into Lua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Only static members are declared here, and the only state the wrapper holds is the classType
/// field at the end.
/// </summary>
public class Water_MapMediatorWrap
{
	/// <summary>
	/// Register must run against a Lua state before scripts can use Water.MapMediator. The strings
	/// in regs and fields are the exact keys Lua code indexes, so renaming an entry changes the
	/// script-facing API even if the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Besides the forwarded mediator methods, "New" maps to the constructor callback and
		// "GetClassType" to the callback that pushes the System.Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CreateQuickCompleteAssignInfo", CreateQuickCompleteAssignInfo),			new LuaMethod("Dispose", Dispose),			new LuaMethod("getMapStages", getMapStages),			new LuaMethod("getMapList", getMapList),			new LuaMethod("getShowMapList", getShowMapList),			new LuaMethod("getHeadUnBattledStage", getHeadUnBattledStage),			new LuaMethod("GetNowBattledMap", GetNowBattledMap),			new LuaMethod("getStage", getStage),			new LuaMethod("getMap", getMap),			new LuaMethod("isMapAllStagesPassed", isMapAllStagesPassed),			new LuaMethod("SendStageStart", SendStageStart),			new LuaMethod("startDailyStage", startDailyStage),			new LuaMethod("IsMapBoxRedShow", IsMapBoxRedShow),			new LuaMethod("CheckRedDotMapChestMapType", CheckRedDotMapChestMapType),			new LuaMethod("CheckRedHandlePerMap", CheckRedHandlePerMap),			new LuaMethod("sendMsgQuickComplete", sendMsgQuickComplete),			new LuaMethod("setQuickCompleteCB", setQuickCompleteCB),			new LuaMethod("sendMsgOpenChest", sendMsgOpenChest),			new LuaMethod("sendMsgStageRefill", sendMsgStageRefill),			new LuaMethod("New", _CreateWater_MapMediator),			new LuaMethod("GetClassType", GetClassType),		};

		// Each LuaField pairs a getter with a setter. A null setter makes the member read-only
		// from Lua. That holds here for the three event-name constants and for selectedMapInfo and
		// selectedStageInfo.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("E_STAGE_UPDATE_EVENT_NAME", get_E_STAGE_UPDATE_EVENT_NAME, null),			new LuaField("E_MAP_UPDATE_EVENT_NAME", get_E_MAP_UPDATE_EVENT_NAME, null),			new LuaField("E_STAGE_REFILL_FINISH_EVENT_NAME", get_E_STAGE_REFILL_FINISH_EVENT_NAME, null),			new LuaField("onEnterBigMap", get_onEnterBigMap, set_onEnterBigMap),			new LuaField("onSelectedStageChanged", get_onSelectedStageChanged, set_onSelectedStageChanged),			new LuaField("openBigMapState", get_openBigMapState, set_openBigMapState),			new LuaField("MapModuleId", get_MapModuleId, set_MapModuleId),			new LuaField("QuickCompleteAssignReward", get_QuickCompleteAssignReward, set_QuickCompleteAssignReward),			new LuaField("selectedMapId", get_selectedMapId, set_selectedMapId),			new LuaField("LastMapTabIndex", get_LastMapTabIndex, set_LastMapTabIndex),			new LuaField("selectedMapInfo", get_selectedMapInfo, null),			new LuaField("selectedStageId", get_selectedStageId, set_selectedStageId),			new LuaField("selectedStageInfo", get_selectedStageInfo, null),		};

		// Both tables are registered together, so a member missing from either table is not
		// reachable through this library name.
		LuaScriptMgr.RegisterLib(L, "Water.MapMediator", typeof(Water.MapMediator), regs, fields, typeof(Water.BaseMediator));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_MapMediator(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.MapMediator obj = new Water.MapMediator();
			// PushObject leaves the new mediator on the stack, and returning 1 tells Lua that one
			// result is available.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.MapMediator.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes classType, the static field set to typeof(Water.MapMediator) when the wrapper
		// type is initialised.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_E_STAGE_UPDATE_EVENT_NAME(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.MapMediator.E_STAGE_UPDATE_EVENT_NAME);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_E_MAP_UPDATE_EVENT_NAME(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.MapMediator.E_MAP_UPDATE_EVENT_NAME);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_E_STAGE_REFILL_FINISH_EVENT_NAME(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.MapMediator.E_STAGE_REFILL_FINISH_EVENT_NAME);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onEnterBigMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		// luaL_error raises a Lua error instead of returning normally, and that is what keeps the
		// dereference after this block from running with a null obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onEnterBigMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onEnterBigMap on a nil value");
			}
		}
		
		// Pushes the delegate currently stored. If a Lua function was assigned through
		// set_onEnterBigMap, what comes back is the C# closure that wraps it, not the original Lua
		// function.
		LuaScriptMgr.Push(L, obj.onEnterBigMap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSelectedStageChanged(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onSelectedStageChanged");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onSelectedStageChanged on a nil value");
			}
		}
		
		// The null handling matches get_onEnterBigMap. The pushed value is the Action held by the
		// mediator, which may be the closure set_onSelectedStageChanged built around a Lua
		// function.
		LuaScriptMgr.Push(L, obj.onSelectedStageChanged);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_openBigMapState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openBigMapState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openBigMapState on a nil value");
			}
		}
		
		// openBigMapState goes out through Push, while object-typed members such as
		// QuickCompleteAssignReward and the selected info objects go out through PushObject.
		LuaScriptMgr.Push(L, obj.openBigMapState);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapModuleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapModuleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapModuleId on a nil value");
			}
		}
		
		// Int fields reach Lua as numbers. The matching setter converts back with a truncating
		// cast, so fractional values do not survive a round trip.
		LuaScriptMgr.Push(L, obj.MapModuleId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QuickCompleteAssignReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name QuickCompleteAssignReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index QuickCompleteAssignReward on a nil value");
			}
		}
		
		// QuickCompleteAssignReward is typed Water.QuickCompleteAssignInfo and can also be
		// replaced from Lua through set_QuickCompleteAssignReward.
		LuaScriptMgr.PushObject(L, obj.QuickCompleteAssignReward);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedMapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectedMapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectedMapId on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.selectedMapId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastMapTabIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LastMapTabIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LastMapTabIndex on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.LastMapTabIndex);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedMapInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectedMapInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectedMapInfo on a nil value");
			}
		}
		
		// This is read-only from Lua, because the field table registers no setter for
		// selectedMapInfo or selectedStageInfo.
		LuaScriptMgr.PushObject(L, obj.selectedMapInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedStageId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectedStageId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectedStageId on a nil value");
			}
		}
		
		// selectedStageId is unsigned on the C# side, while selectedMapId and LastMapTabIndex are
		// int. The setters cast accordingly.
		LuaScriptMgr.Push(L, obj.selectedStageId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedStageInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectedStageInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectedStageInfo on a nil value");
			}
		}
		
		LuaScriptMgr.PushObject(L, obj.selectedStageInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onEnterBigMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onEnterBigMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onEnterBigMap on a nil value");
			}
		}
		
		// A Lua function is wrapped in a parameterless closure that calls it through Call_Void.
		// Any other value is fetched as an existing UnityAction object, so a .NET delegate can
		// also be assigned directly.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);
		
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 obj.onEnterBigMap = (UnityEngine.Events.UnityAction)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Events.UnityAction));
		}
		else
		{
			// The closure captures this LuaFunction reference and uses it each time the mediator
			// invokes onEnterBigMap.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.onEnterBigMap = () =>
			{
				func.Call_Void();
			};
		}
		
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSelectedStageChanged(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onSelectedStageChanged");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onSelectedStageChanged on a nil value");
			}
		}
		
		// Same conversion as set_onEnterBigMap, but the target is a System.Action. A Lua function
		// assigned here is called with no arguments.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);
		
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 obj.onSelectedStageChanged = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.onSelectedStageChanged = () =>
			{
				func.Call_Void();
			};
		}
		
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_openBigMapState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openBigMapState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openBigMapState on a nil value");
			}
		}
		
		// The value in slot 3 is fetched with GetNetObject as a Water.OpenBigMapState and then
		// cast. Unlike the int setters, this path does not go through GetNumber.
		obj.openBigMapState = (Water.OpenBigMapState)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.OpenBigMapState));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MapModuleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapModuleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapModuleId on a nil value");
			}
		}
		
		// GetNumber yields a double, and the int cast truncates toward zero. A script assigning
		// 4.8 stores 4, and assigning -2.5 stores -2.
		obj.MapModuleId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_QuickCompleteAssignReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name QuickCompleteAssignReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index QuickCompleteAssignReward on a nil value");
			}
		}
		
		// Slot 3 is fetched as a .NET object of type Water.QuickCompleteAssignInfo and stored as
		// is on the mediator.
		obj.QuickCompleteAssignReward = (Water.QuickCompleteAssignInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.QuickCompleteAssignInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectedMapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectedMapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectedMapId on a nil value");
			}
		}
		
		// Uses the same truncating conversion as MapModuleId, so 7.9 becomes map id 7.
		obj.selectedMapId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastMapTabIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LastMapTabIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LastMapTabIndex on a nil value");
			}
		}
		
		// LastMapTabIndex is converted the same way, so a tab index of 2.6 is stored as 2.
		obj.LastMapTabIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectedStageId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.MapMediator obj = (Water.MapMediator)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectedStageId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectedStageId on a nil value");
			}
		}
		
		// Cast to uint to match the unsigned field, with the fraction dropped: 1001.5 stores 1001.
		obj.selectedStageId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateQuickCompleteAssignInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		Water.ReqItem arg0 = (Water.ReqItem)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.ReqItem));
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		// The mediator method returns nothing to Lua, so no result is pushed and the callback
		// returns 0.
		obj.CreateQuickCompleteAssignInfo(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		// Only the instance is expected. The call is forwarded without arguments, and nothing is
		// pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		obj.Dispose();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMapStages(IntPtr L)
	{
		// A count of 2 means the instance plus the map id. The List<Water.StageInfo> result is
		// pushed with PushObject as a single return value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<Water.StageInfo> o = obj.getMapStages(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMapList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		// Arguments of type Water.MapType are read with GetNetObject and cast, the same way other
		// .NET objects are read, rather than through GetNumber.
		Water.MapType arg0 = (Water.MapType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.MapType));
		System.Collections.Generic.List<Water.MapInfo> o = obj.getMapList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getShowMapList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		Water.MapType arg0 = (Water.MapType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.MapType));
		// Reads the same Water.MapType argument as getMapList, but forwards it to getShowMapList.
		// Both push a List<Water.MapInfo>.
		System.Collections.Generic.List<Water.MapInfo> o = obj.getShowMapList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getHeadUnBattledStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		Water.MapType arg0 = (Water.MapType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.MapType));
		// The single Water.StageInfo returned for the given map type is pushed with PushObject.
		Water.StageInfo o = obj.getHeadUnBattledStage(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNowBattledMap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		Water.MapType arg0 = (Water.MapType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.MapType));
		// The int result goes back through Push, so Lua receives a plain number.
		int o = obj.GetNowBattledMap(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		// getStage takes a uint stage id, while getMap and getMapStages take an int map id. Each
		// cast follows the signature of the method it feeds.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		Water.StageInfo o = obj.getStage(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getMap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.MapInfo o = obj.getMap(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isMapAllStagesPassed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The bool answer for the given map id is pushed as a Lua boolean, giving one result.
		bool o = obj.isMapAllStagesPassed(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendStageStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		// SendStageStart takes an int and startDailyStage takes a uint. Each is truncated from the
		// Lua number before forwarding, and neither pushes a result.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SendStageStart(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int startDailyStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.startDailyStage(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMapBoxRedShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		// Water.RedDotState is read like Water.MapType, as a .NET object cast to that type.
		// IsMapBoxRedShow and CheckRedDotMapChestMapType share this shape and each push one bool.
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState));
		bool o = obj.IsMapBoxRedShow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRedDotMapChestMapType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState));
		bool o = obj.CheckRedDotMapChestMapType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRedHandlePerMap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		// CheckRedHandlePerMap takes an int map id instead of a RedDotState, truncated from the
		// Lua number.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.CheckRedHandlePerMap(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int sendMsgQuickComplete(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		// The map id is truncated to int and forwarded. Any outcome of the request is not returned
		// here.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.sendMsgQuickComplete(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setQuickCompleteCB(IntPtr L)
	{
		// Expects the instance and one callback. Slot 2 may hold a Lua function or an existing
		// Water.MapMediator.QuickCompDelegate object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		Water.MapMediator.QuickCompDelegate arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Water.MapMediator.QuickCompDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.MapMediator.QuickCompDelegate));
		}
		else
		{
			// GetLuaFunction takes the function at slot 2. The closure below keeps both this
			// function and the state pointer L captured from this call.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// When the mediator invokes the delegate, the closure marks the stack with BeginPCall
			// and pushes param0 as the one argument. It then runs a protected call with PCall(top,
			// 1), and EndPCall returns the stack to top.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// The mediator receives arg0 whichever way it was built, either as a wrapped Lua function
		// or as the .NET delegate taken from slot 2.
		obj.setQuickCompleteCB(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int sendMsgOpenChest(IntPtr L)
	{
		// Three slots are expected: the instance and two int arguments. They are truncated and
		// passed in order as arg0 and then arg1.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.sendMsgOpenChest(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int sendMsgStageRefill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.MapMediator obj = (Water.MapMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.MapMediator");
		// The single int argument is truncated from the Lua number and forwarded to
		// sendMsgStageRefill. Nothing is pushed back.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.sendMsgStageRefill(arg0);
		return 0;
	}

	/// <summary>
	/// GetClassType reads this field. It holds the same Type that Register passes to RegisterLib.
	/// </summary>
	static Type classType = typeof(Water.MapMediator);
}
