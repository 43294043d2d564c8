/*
 * Exposes the static members of Water.RedDotReminderHandle to Lua under the name
 * "Water.RedDotReminderHandle". Register builds a table of named callbacks and two read-only
 * fields and passes it to LuaScriptMgr.RegisterLib, which must run on a Lua state before scripts
 * can call any entry. Each callback reads its arguments from the Lua stack by position, starting
 * at 1, and converts them to C# types. It then forwards them to the matching static method and
 * returns how many results it pushed back: 1 when a value is returned, 0 otherwise. The callbacks
 * keep no state of their own beyond the cached classType.
 */
using System;
using LuaInterface;

public class Water_RedDotReminderHandleWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry pairs the string Lua scripts look up with a callback here, so scripts must
		// use the string exactly as written. "New" and "GetClassType" are listed alongside the
		// forwarded static methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clear", Clear),
			new LuaMethod("GetOrCreateRedDotState", GetOrCreateRedDotState),
			new LuaMethod("GetRedDotStateValue", GetRedDotStateValue),
			new LuaMethod("SetRedDotStateDependency", SetRedDotStateDependency),
			new LuaMethod("AddRedDotState", AddRedDotState),
			new LuaMethod("SetRedDotStateCallback", SetRedDotStateCallback),
			new LuaMethod("SetRedDotStateCallbackLua", SetRedDotStateCallbackLua),
			new LuaMethod("MarkRedDotStateDirty", MarkRedDotStateDirty),
			new LuaMethod("AddRedDotReminderTranMultiHandleID", AddRedDotReminderTranMultiHandleID),
			new LuaMethod("RemoveRedDotReminderTranMultiHandleID", RemoveRedDotReminderTranMultiHandleID),
			new LuaMethod("AddRedDotReminder", AddRedDotReminder),
			new LuaMethod("AddRedDotReminderSingle", AddRedDotReminderSingle),
			new LuaMethod("IsRedDotDisplay", IsRedDotDisplay),
			new LuaMethod("onFunctionUnlocked", onFunctionUnlocked),
			new LuaMethod("RemoveRedDotReminder", RemoveRedDotReminder),
			new LuaMethod("RemoveAddRedDotReminder", RemoveAddRedDotReminder),
			new LuaMethod("AddScriptRedDotReminder", AddScriptRedDotReminder),
			new LuaMethod("RmoveScriptRedDotReminder", RmoveScriptRedDotReminder),
			new LuaMethod("RedDotHandle", RedDotHandle),
			new LuaMethod("New", _CreateWater_RedDotReminderHandle),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Both fields pass null as the setter, so scripts can read these two names but have no
		// setter to assign through.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("RedDotGameObjectName", get_RedDotGameObjectName, null),
			new LuaField("RedDotPanelName", get_RedDotPanelName, null),
		};

		// Registration links the Lua name to the C# type, with object given as the base type.
		LuaScriptMgr.RegisterLib(L, "Water.RedDotReminderHandle", typeof(Water.RedDotReminderHandle), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_RedDotReminderHandle(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.RedDotReminderHandle obj = new Water.RedDotReminderHandle();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Water.RedDotReminderHandle.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object, so scripts can reach the C# type without passing any
		// argument.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedDotGameObjectName(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.RedDotReminderHandle.RedDotGameObjectName);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedDotPanelName(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.RedDotReminderHandle.RedDotPanelName);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		// CheckArgsCount rejects a call whose Lua argument count differs from the given number
		// before any argument is read; here that number is zero.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Water.RedDotReminderHandle.Clear();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOrCreateRedDotState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObject converts the Lua value at position 1 to a RedDotID. The resulting state is
		// pushed as an object, giving one result.
		Water.RedDotID arg0 = (Water.RedDotID)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RedDotID));
		Water.RedDotState o = Water.RedDotReminderHandle.GetOrCreateRedDotState(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRedDotStateValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Lua numbers arrive as doubles and the (int) cast truncates toward zero, so 3.9 becomes 3
		// and -1.5 becomes -1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = Water.RedDotReminderHandle.GetRedDotStateValue(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedDotStateDependency(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		Water.RedDotReminderHandle.SetRedDotStateDependency(arg0, arg1, arg2, arg3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRedDotState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RedDotState));
		Water.RedDotReminderHandle.AddRedDotState(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedDotStateCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.RedDotID arg0 = (Water.RedDotID)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RedDotID));
		Water.RedDotState.RedDotStateCalc arg1 = null;
		// The second argument may be a Lua function or a delegate object already held by Lua. Its
		// Lua type at position 2 decides which branch converts it.
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (Water.RedDotState.RedDotStateCalc)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState.RedDotStateCalc));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			// Wraps the Lua function as a RedDotStateCalc so C# can call it later through the
			// captured func and L. Each call records the stack top, pushes the state as the single
			// argument and runs the function expecting one result. It then pops the values above
			// that top and casts the first to bool. For example, a Lua function returning true
			// makes the delegate return true.
			arg1 = (param0) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		
		Water.RedDotReminderHandle.SetRedDotStateCallback(arg0, arg1);
		return 0;
	}
		
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedDotStateCallbackLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Unlike SetRedDotStateCallback, the function is passed on as a LuaFunction without being
		// wrapped in a delegate.
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		Water.RedDotReminderHandle.SetRedDotStateCallbackLua(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MarkRedDotStateDirty(IntPtr L)
	{
		// The overload is chosen by argument count. One argument is read as a RedDotID, two are
		// read as a pair of ints, and any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			Water.RedDotID arg0 = (Water.RedDotID)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RedDotID));
			Water.RedDotReminderHandle.MarkRedDotStateDirty(arg0);
			return 0;
		}
		else if (count == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			Water.RedDotReminderHandle.MarkRedDotStateDirty(arg0, arg1);
			return 0;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.RedDotReminderHandle.MarkRedDotStateDirty");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRedDotReminderTranMultiHandleID(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// The argument count is not checked here; exactly positions 1 to 3 are read. Position 3 is
		// read as a Lua array of numbers converted to int[].
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int[] arg2 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		Water.RedDotReminderHandle.AddRedDotReminderTranMultiHandleID(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRedDotReminderTranMultiHandleID(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int[] arg2 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		Water.RedDotReminderHandle.RemoveRedDotReminderTranMultiHandleID(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRedDotReminder(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// All arguments after the first two are gathered into one Transform array, count - 2 long.
		// A call with two ids and three transforms has count 5 and yields an array of 3, while a
		// call with only the two ids yields count - 2 = 0 transforms.
		UnityEngine.Transform[] arg2 = LuaScriptMgr.GetParamsObject<UnityEngine.Transform>(L, 3, count - 2);
		Water.RedDotReminderHandle.AddRedDotReminder(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRedDotReminderSingle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Transform arg2 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		Water.RedDotReminderHandle.AddRedDotReminderSingle(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRedDotDisplay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = Water.RedDotReminderHandle.IsRedDotDisplay(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onFunctionUnlocked(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Water.RedDotReminderHandle.onFunctionUnlocked(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRedDotReminder(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Uses the same trailing-arguments layout as AddRedDotReminder, with positions 3 to count
		// read as transforms.
		UnityEngine.Transform[] arg2 = LuaScriptMgr.GetParamsObject<UnityEngine.Transform>(L, 3, count - 2);
		Water.RedDotReminderHandle.RemoveRedDotReminder(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAddRedDotReminder(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObject converts position 1 to a Transform before it is forwarded.
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		Water.RedDotReminderHandle.RemoveAddRedDotReminder(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddScriptRedDotReminder(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Transform arg2 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		Water.RedDotReminderHandle.AddScriptRedDotReminder(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RmoveScriptRedDotReminder(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Transform arg2 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		Water.RedDotReminderHandle.RmoveScriptRedDotReminder(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RedDotHandle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Position 1 is read as a Lua boolean and position 2 as the Transform the flag applies to.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		Water.RedDotReminderHandle.RedDotHandle(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Cached once per class and returned by GetClassType.
	/// </summary>
	static Type classType = typeof(Water.RedDotReminderHandle);
}
