/*
 * Exposes TimeUtil to Lua scripts. Register builds a table of C# callbacks and one read-only field
 * and registers them under the dotted library name, with object as the base type. Each callback
 * reads its arguments from the Lua stack by position, converts them, calls the matching TimeUtil
 * member, and pushes any result back. It returns the number of values it pushed. Instance methods
 * take the TimeUtil as argument 1, while the static script-timer and formatting functions start
 * with their own values at argument 1.
 */
using System;
using LuaInterface;

public class Water_Game_Util_TimeUtilWrap
{
	public static void Register(IntPtr L)
	{
		// Each string is the name Lua code calls. "New" maps to the constructor wrapper and
		// "GetClassType" to the Type getter, not to TimeUtil members.
		LuaMethod[] array = new LuaMethod[14]
		{
			new LuaMethod("onTimerEnd", Water_Game_Util_TimeUtilWrap.onTimerEnd),
			new LuaMethod("AddNewTimer", Water_Game_Util_TimeUtilWrap.AddNewTimer),
			new LuaMethod("Update", Water_Game_Util_TimeUtilWrap.Update),
			new LuaMethod("RemoveAllTimers", Water_Game_Util_TimeUtilWrap.RemoveAllTimers),
			new LuaMethod("CreateScaleTimeCheck", Water_Game_Util_TimeUtilWrap.CreateScaleTimeCheck),
			new LuaMethod("CreateRealTimeCheck", Water_Game_Util_TimeUtilWrap.CreateRealTimeCheck),
			new LuaMethod("CreateScripScaleTimeCheck", Water_Game_Util_TimeUtilWrap.CreateScripScaleTimeCheck),
			new LuaMethod("CreateScriptRealTimeCheck", Water_Game_Util_TimeUtilWrap.CreateScriptRealTimeCheck),
			new LuaMethod("FormatTimeToDHMS", Water_Game_Util_TimeUtilWrap.FormatTimeToDHMS),
			new LuaMethod("FormatTimeToDHMSCN", Water_Game_Util_TimeUtilWrap.FormatTimeToDHMSCN),
			new LuaMethod("FormatTimeToHMS", Water_Game_Util_TimeUtilWrap.FormatTimeToHMS),
			new LuaMethod("FormatTimeToHMS_HouverAlwaysShow", Water_Game_Util_TimeUtilWrap.FormatTimeToHMS_HouverAlwaysShow),
			new LuaMethod("New", Water_Game_Util_TimeUtilWrap._CreateWater_Game_Util_TimeUtil),
			new LuaMethod("GetClassType", Water_Game_Util_TimeUtilWrap.GetClassType)
		};
		// The setter is null, so Lua can read Instance but cannot assign it.
		LuaField[] array2 = new LuaField[1]
		{
			new LuaField("Instance", Water_Game_Util_TimeUtilWrap.get_Instance, null)
		};
		LuaScriptMgr.RegisterLib(L, "Water.Game.Util.TimeUtil", typeof(Water.Game.Util.TimeUtil), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWater_Game_Util_TimeUtil(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// New accepts only a call with no arguments. Any argument falls through to the error
		// below.
		if (num == 0)
		{
			Water.Game.Util.TimeUtil timeUtil = new Water.Game.Util.TimeUtil();
			LuaScriptMgr.PushObject(L, timeUtil);
			return 1;
		}
		// Raises a Lua error naming the method. Nothing is pushed for the caller.
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.Game.Util.TimeUtil.New");
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type from the classType field at the bottom of the class.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Water.Game.Util.TimeUtil.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int onTimerEnd(IntPtr L)
	{
		// The count includes the target object, so a Lua call t:onTimerEnd(vo) passes exactly 2
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Argument 1 is the TimeUtil the call acts on. Argument 2 must convert to a TimeCheckVo.
		Water.Game.Util.TimeUtil timeUtil = (Water.Game.Util.TimeUtil)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeUtil");
		Water.Game.Util.TimeCheckVo vo = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Game.Util.TimeCheckVo));
		timeUtil.onTimerEnd(vo);
		// Returning 0 tells Lua the call yields no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddNewTimer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Game.Util.TimeUtil timeUtil = (Water.Game.Util.TimeUtil)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeUtil");
		Water.Game.Util.TimeCheckVo item = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Game.Util.TimeCheckVo));
		timeUtil.AddNewTimer(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		// Update takes only the target, so any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Game.Util.TimeUtil timeUtil = (Water.Game.Util.TimeUtil)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeUtil");
		timeUtil.Update();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllTimers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Game.Util.TimeUtil timeUtil = (Water.Game.Util.TimeUtil)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeUtil");
		timeUtil.RemoveAllTimers();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateScaleTimeCheck(IntPtr L)
	{
		// The four arguments are target, duration, callback and loop flag.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.Game.Util.TimeUtil timeUtil = (Water.Game.Util.TimeUtil)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeUtil");
		// Lua numbers are doubles, and they are narrowed to float here. A value such as 1500 stays
		// exact, but very large or finely fractional durations lose precision.
		float ms = (float)LuaScriptMgr.GetNumber(L, 2);
		Action callback = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		// The callback may be a C# Action already held by Lua or a plain Lua function. A Lua
		// function is wrapped in a closure that calls it with no arguments each time the delegate
		// runs.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			callback = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			callback = delegate
			{
				func.Call_Void();
			};
		}
		bool isLoop = LuaScriptMgr.GetBoolean(L, 4);
		Water.Game.Util.TimeCheckVo timeCheckVo = timeUtil.CreateScaleTimeCheck(ms, callback, isLoop);
		// Returns the created TimeCheckVo so the script can keep it, for example to pass it later
		// to onTimerEnd or AddNewTimer.
		LuaScriptMgr.PushObject(L, timeCheckVo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateRealTimeCheck(IntPtr L)
	{
		// Same argument handling as CreateScaleTimeCheck, but it calls CreateRealTimeCheck.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.Game.Util.TimeUtil timeUtil = (Water.Game.Util.TimeUtil)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeUtil");
		float ms = (float)LuaScriptMgr.GetNumber(L, 2);
		Action callback = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			callback = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			callback = delegate
			{
				func.Call_Void();
			};
		}
		bool isLoop = LuaScriptMgr.GetBoolean(L, 4);
		Water.Game.Util.TimeCheckVo timeCheckVo = timeUtil.CreateRealTimeCheck(ms, callback, isLoop);
		LuaScriptMgr.PushObject(L, timeCheckVo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateScripScaleTimeCheck(IntPtr L)
	{
		// These static variants have no target argument, so they take three arguments. The
		// LuaFunction is handed to TimeUtil unwrapped.
		LuaScriptMgr.CheckArgsCount(L, 3);
		float ms = (float)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaFunction callback = LuaScriptMgr.GetLuaFunction(L, 2);
		bool isLoop = LuaScriptMgr.GetBoolean(L, 3);
		Water.Game.Util.TimeCheckVo timeCheckVo = Water.Game.Util.TimeUtil.CreateScripScaleTimeCheck(ms, callback, isLoop);
		LuaScriptMgr.PushObject(L, timeCheckVo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateScriptRealTimeCheck(IntPtr L)
	{
		// Same layout as CreateScripScaleTimeCheck, forwarding to the static
		// CreateScriptRealTimeCheck.
		LuaScriptMgr.CheckArgsCount(L, 3);
		float ms = (float)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaFunction callback = LuaScriptMgr.GetLuaFunction(L, 2);
		bool isLoop = LuaScriptMgr.GetBoolean(L, 3);
		Water.Game.Util.TimeCheckVo timeCheckVo = Water.Game.Util.TimeUtil.CreateScriptRealTimeCheck(ms, callback, isLoop);
		LuaScriptMgr.PushObject(L, timeCheckVo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FormatTimeToDHMS(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// This formatter takes the full double. The other three formatters cast their argument to
		// long.
		double ms = LuaScriptMgr.GetNumber(L, 1);
		string s = Water.Game.Util.TimeUtil.FormatTimeToDHMS(ms);
		LuaScriptMgr.Push(L, s);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FormatTimeToDHMSCN(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast to long drops the fractional part toward zero, so 1234.9 becomes 1234 before
		// formatting.
		long ms = (long)LuaScriptMgr.GetNumber(L, 1);
		string s = Water.Game.Util.TimeUtil.FormatTimeToDHMSCN(ms);
		LuaScriptMgr.Push(L, s);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FormatTimeToHMS(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		long ms = (long)LuaScriptMgr.GetNumber(L, 1);
		string s = Water.Game.Util.TimeUtil.FormatTimeToHMS(ms);
		LuaScriptMgr.Push(L, s);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FormatTimeToHMS_HouverAlwaysShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		long ms = (long)LuaScriptMgr.GetNumber(L, 1);
		string s = Water.Game.Util.TimeUtil.FormatTimeToHMS_HouverAlwaysShow(ms);
		LuaScriptMgr.Push(L, s);
		return 1;
	}


	/// <summary>
	/// Holds the TimeUtil type pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(Water.Game.Util.TimeUtil);
}
