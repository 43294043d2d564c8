/*
 * Exposes WaterDateTime to Lua scripts through LuaInterface: Register builds a table of callable
 * methods and a table of read-only fields and hands both to LuaScriptMgr.RegisterLib under the
 * dotted type name. Each callback reads its arguments from the Lua stack by position, calls the
 * matching WaterDateTime member, pushes any result and returns how many values it pushed. Instance
 * getters share one pattern: fetch the wrapped object in stack slot 1, raise a Lua error if there
 * is none, then push the property. Static bindings read their first argument from slot 1, so Lua
 * calls them with dot syntax rather than colon syntax. Register has to run on a Lua state before
 * scripts can reach any of these callbacks.
 */
using System;
using LuaInterface;

public class Water_Game_Util_WaterDateTimeWrap
{
	public static void Register(IntPtr L)
	{
		// Besides ordinary methods, the table registers the metamethods __tostring, __add and
		// __sub, so Lua's tostring() and the + and - operators work on wrapped WaterDateTime
		// values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("DateDayDiff", DateDayDiff),
            new LuaMethod("ToString", ToString),
            new LuaMethod("AddSeconds", AddSeconds),
            new LuaMethod("ConvertCppFormat", ConvertCppFormat),
			new LuaMethod("ConvertToCppFormat", ConvertToCppFormat),
			new LuaMethod("Init", Init),
			new LuaMethod("GetTimeZone", GetTimeZone),
			new LuaMethod("New", _CreateWater_Game_Util_WaterDateTime),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
            new LuaMethod("__add", Lua_Add),
            new LuaMethod("__sub", Lua_Sub)
		};

		// Every field passes null as its setter, so Lua code can read these members but not assign
		// them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Year", get_Year, null),
			new LuaField("Month", get_Month, null),
			new LuaField("Day", get_Day, null),
			new LuaField("Hour", get_Hour, null),
			new LuaField("Minute", get_Minute, null),
			new LuaField("Second", get_Second, null),
			new LuaField("GetDataTime", get_GetDataTime, null),
			new LuaField("DaysInMonth", get_DaysInMonth, null),
			new LuaField("seconds", get_seconds, null),
			new LuaField("DayOfWeek", get_DayOfWeek, null),
			new LuaField("Ticks", get_Ticks, null),
			new LuaField("nowSeconds", get_nowSeconds, null),
			new LuaField("Now", get_Now, null),
		};

		// The name string becomes the Lua-side path to the class, and typeof(object) is given as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "Water.Game.Util.WaterDateTime", typeof(Water.Game.Util.WaterDateTime), regs, fields, typeof(object));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method under
	/// ahead-of-time compilation, and every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_Game_Util_WaterDateTime(IntPtr L)
	{
		// Overloads are picked by argument count and then by type, in order. A single number
		// selects the Int64 constructor before the copy-constructor check runs. Six arguments
		// select the component constructor without any type check.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int64)))
		{
			// GetNumber yields a Lua number, and the cast to Int64 drops any fractional part, so
			// 12.9 becomes 12.
			System.Int64 arg0 = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
			Water.Game.Util.WaterDateTime obj = new Water.Game.Util.WaterDateTime(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Water.Game.Util.WaterDateTime)))
		{
			Water.Game.Util.WaterDateTime arg0 = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Game.Util.WaterDateTime));
			Water.Game.Util.WaterDateTime obj = new Water.Game.Util.WaterDateTime(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 6)
		{
			// Each of the six values is truncated to Int32 in the same way before being passed to
			// the constructor in stack order.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg3 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			System.Int32 arg4 = (System.Int32)LuaScriptMgr.GetNumber(L, 5);
			System.Int32 arg5 = (System.Int32)LuaScriptMgr.GetNumber(L, 6);
			Water.Game.Util.WaterDateTime obj = new Water.Game.Util.WaterDateTime(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the following return 0
		// only satisfies the compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.Game.Util.WaterDateTime.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type from the classType field at the end of the class.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Year(IntPtr L)
	{
		// GetLuaObject returns null when slot 1 does not hold a wrapped C# object, for example
		// when the getter is reached on the class table itself or on nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			// The Lua type of slot 1 selects the message: a table means the member name was not
			// found on it, and anything else is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Year");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Year on a nil value");
			}
		}

		// This line runs only when obj is non-null, because both error branches above leave
		// through luaL_error.
		LuaScriptMgr.Push(L, obj.Year);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Month(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Month");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Month on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Month);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Day(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Day");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Day on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Day);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hour(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Hour");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Hour on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Hour);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Minute(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Minute");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Minute on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Minute);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Second(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Second");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Second on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Second);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDataTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetDataTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetDataTime on a nil value");
			}
		}

		// This is the only getter in the file that uses PushValue instead of Push for its result.
		LuaScriptMgr.PushValue(L, obj.GetDataTime);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DaysInMonth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DaysInMonth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DaysInMonth on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.DaysInMonth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_seconds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name seconds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index seconds on a nil value");
			}
		}

		// The lowercase member name is passed through exactly as it is registered in the fields
		// table.
		LuaScriptMgr.Push(L, obj.seconds);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DayOfWeek(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DayOfWeek");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DayOfWeek on a nil value");
			}
		}

		// DayOfWeek's value is pushed through the same Push call as the numeric getters.
		LuaScriptMgr.Push(L, obj.DayOfWeek);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ticks(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Ticks");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Ticks on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Ticks);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowSeconds(IntPtr L)
	{
		// Static property: nothing is read from the stack, so the getter behaves the same whether
		// it is reached through an instance or through the class.
		LuaScriptMgr.Push(L, Water.Game.Util.WaterDateTime.nowSeconds);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Now(IntPtr L)
	{
		// PushObject wraps the returned WaterDateTime so Lua receives an object that supports the
		// registered fields and metamethods.
		LuaScriptMgr.PushObject(L, Water.Game.Util.WaterDateTime.Now);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// When slot 1 is not a wrapped object, as happens when tostring() is called on the class
		// table, a fixed label is returned instead of calling ToString.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: Water.Game.Util.WaterDateTime");
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DateDayDiff(IntPtr L)
	{
		// Two arguments are expected: the receiver and the other date, as supplied by a colon call
		// such as a:DateDayDiff(b).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf receives the type name as a string, and the result is then cast to
		// WaterDateTime.
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.WaterDateTime");
		Water.Game.Util.WaterDateTime arg0 = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Game.Util.WaterDateTime));
		// The integer day difference is pushed back to Lua as a number.
		int o = obj.DateDayDiff(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.WaterDateTime");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSeconds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Game.Util.WaterDateTime obj = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.WaterDateTime");
		// The seconds argument is truncated to long, so 1.5 becomes 1, and the new WaterDateTime
		// returned by AddSeconds is wrapped and pushed.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 2);
		Water.Game.Util.WaterDateTime o = obj.AddSeconds(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ConvertCppFormat(IntPtr L)
	{
		// Static conversion with exactly one numeric argument in slot 1 and no receiver.
		LuaScriptMgr.CheckArgsCount(L, 1);
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		Water.Game.Util.WaterDateTime o = Water.Game.Util.WaterDateTime.ConvertCppFormat(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ConvertToCppFormat(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
        // The reverse conversion returns a long, which is pushed as a plain Lua number rather than
        // a wrapped object.
        long o = Water.Game.Util.WaterDateTime.ConvertToCppFormat(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Init takes three arguments in this order: a long, an int and a string. Each number is
		// truncated to its integral type.
		LuaScriptMgr.CheckArgsCount(L, 3);
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		Water.Game.Util.WaterDateTime.Init(arg0, arg1, arg2);
		// Init produces no value, so the callback returns 0 and Lua receives nothing.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTimeZone(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Water.TimeZoneEnum o = Water.Game.Util.WaterDateTime.GetTimeZone(arg0);
		// Casting to Enum selects the Push overload for enum values.
		LuaScriptMgr.Push(L, (Enum)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are read as WaterDateTime objects, and the result comes from the C# +
		// operator defined for two WaterDateTime values.
		Water.Game.Util.WaterDateTime arg0 = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Game.Util.WaterDateTime));
		Water.Game.Util.WaterDateTime arg1 = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Game.Util.WaterDateTime));
		Water.Game.Util.WaterDateTime o = arg0 + arg1;
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Sub(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Subtraction uses the same two-object reading as Lua_Add and pushes the result of the C#
		// - operator as a new wrapped object.
		Water.Game.Util.WaterDateTime arg0 = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Game.Util.WaterDateTime));
		Water.Game.Util.WaterDateTime arg1 = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Game.Util.WaterDateTime));
		Water.Game.Util.WaterDateTime o = arg0 - arg1;
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static field initialised once and read by GetClassType.
	/// </summary>
	static Type classType = typeof(Water.Game.Util.WaterDateTime);
}
