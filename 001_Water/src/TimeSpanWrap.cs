/*
 * Exposes System.TimeSpan to Lua scripts through static callbacks that read arguments from the Lua
 * stack at L, call the matching TimeSpan member and push the result back. Register hands the regs
 * method table and the fields getter table to LuaScriptMgr.RegisterLib under the name
 * "System.TimeSpan". TimeSpan results go back through PushValue, while numbers, strings and
 * booleans go through Push. Each callback returns how many values it left on the stack, and
 * argument problems are reported through LuaDLL.luaL_error or the LuaScriptMgr check helpers. The
 * class keeps no state between calls besides the three static tables.
 */
using UnityEngine;
using System;
using LuaInterface;
using Object = UnityEngine.Object;
using ValueType = System.ValueType;
using Enum = System.Enum;


public class TimeSpanWrap
{
	/// <summary>
	/// Lua-visible method names mapped to their callbacks; the double-underscore entries are
	/// metamethods, so Lua's tostring, +, -, == and unary minus on a TimeSpan value land in the
	/// Lua_ callbacks rather than the named methods.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Add", Add),
		new LuaMethod("Compare", Compare),
		new LuaMethod("CompareTo", CompareTo),
		new LuaMethod("Equals", Equals),
		new LuaMethod("Duration", Duration),
		new LuaMethod("FromDays", FromDays),
		new LuaMethod("FromHours", FromHours),
		new LuaMethod("FromMinutes", FromMinutes),
		new LuaMethod("FromSeconds", FromSeconds),
		new LuaMethod("FromMilliseconds", FromMilliseconds),
		new LuaMethod("FromTicks", FromTicks),
		new LuaMethod("GetHashCode", GetHashCode),
		new LuaMethod("Negate", Negate),
		new LuaMethod("Parse", Parse),
		new LuaMethod("TryParse", TryParse),
		new LuaMethod("Subtract", Subtract),
		new LuaMethod("ToString", ToString),
		new LuaMethod("New", _CreateTimeSpan),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__tostring", Lua_ToString),
		new LuaMethod("__add", Lua_Add),
		new LuaMethod("__sub", Lua_Sub),
		new LuaMethod("__eq", Lua_Eq),
		new LuaMethod("__unm", Lua_Neg),
	};

	/// <summary>
	/// Read-only members, since every setter slot is null. Static constants such as TicksPerDay and
	/// Zero sit in the same table as per-instance properties such as Days, and only the instance
	/// getters read a value from stack index 1.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("TicksPerDay", get_TicksPerDay, null),
		new LuaField("TicksPerHour", get_TicksPerHour, null),
		new LuaField("TicksPerMillisecond", get_TicksPerMillisecond, null),
		new LuaField("TicksPerMinute", get_TicksPerMinute, null),
		new LuaField("TicksPerSecond", get_TicksPerSecond, null),
		new LuaField("MaxValue", get_MaxValue, null),
		new LuaField("MinValue", get_MinValue, null),
		new LuaField("Zero", get_Zero, null),
		new LuaField("Days", get_Days, null),
		new LuaField("Hours", get_Hours, null),
		new LuaField("Milliseconds", get_Milliseconds, null),
		new LuaField("Minutes", get_Minutes, null),
		new LuaField("Seconds", get_Seconds, null),
		new LuaField("Ticks", get_Ticks, null),
		new LuaField("TotalDays", get_TotalDays, null),
		new LuaField("TotalHours", get_TotalHours, null),
		new LuaField("TotalMilliseconds", get_TotalMilliseconds, null),
		new LuaField("TotalMinutes", get_TotalMinutes, null),
		new LuaField("TotalSeconds", get_TotalSeconds, null),
    };

	/// <summary>
	/// Pushed to Lua by GetClassType so scripts can get the Type object for TimeSpan.
	/// </summary>
	static Type classType = typeof(TimeSpan);

	/// <summary>
	/// Must run against a state before any Lua code can use the System.TimeSpan table or its
	/// methods and fields.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "System.TimeSpan", typeof(TimeSpan), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]    
	static int _CreateTimeSpan(IntPtr L)
    {
		int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
			// A single argument is taken as a tick count rather than seconds, so New(10000000) is
			// one second.
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			TimeSpan obj = new TimeSpan(arg0);	
			LuaScriptMgr.PushValue(L, obj);
			return 1;
        }		
        else if (count == 3)
        {
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			TimeSpan obj = new TimeSpan(arg0, arg1, arg2);	
			LuaScriptMgr.PushValue(L, obj);
			return 1;
        }		
        else if (count == 4)
        {
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			TimeSpan obj = new TimeSpan(arg0, arg1, arg2, arg3);	
			LuaScriptMgr.PushValue(L, obj);
			return 1;
        }		
        else if (count == 5)
        {
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
			TimeSpan obj = new TimeSpan(arg0, arg1, arg2, arg3, arg4);	
			LuaScriptMgr.PushValue(L, obj);
			return 1;
        }		
        else if (count == 0)
        {
			TimeSpan obj = new TimeSpan();	
			LuaScriptMgr.PushValue(L, obj);
			return 1;
        }		
		
        // Reached only for argument counts no branch accepts; the return value after it is never
        // used by a caller that sees the error.
        LuaDLL.luaL_error(L, "invalid arguments to method: TimeSpan.New");
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
    {        
        LuaScriptMgr.Push(L, classType);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TicksPerDay(IntPtr L)
    {
		LuaScriptMgr.Push(L, 864000000000L);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TicksPerHour(IntPtr L)
    {
		LuaScriptMgr.Push(L, 36000000000L);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TicksPerMillisecond(IntPtr L)
    {
		LuaScriptMgr.Push(L, 10000L);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TicksPerMinute(IntPtr L)
    {
		LuaScriptMgr.Push(L, 600000000L);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TicksPerSecond(IntPtr L)
    {
		LuaScriptMgr.Push(L, 10000000L);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxValue(IntPtr L)
    {
		LuaScriptMgr.PushValue(L, TimeSpan.MaxValue);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinValue(IntPtr L)
    {
		LuaScriptMgr.PushValue(L, TimeSpan.MinValue);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Zero(IntPtr L)
    {
		LuaScriptMgr.PushValue(L, TimeSpan.Zero);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Days(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			// Chooses the error text by Lua type: a table at index 1 is reported as an unknown
			// member, and any other value without a .NET object is reported as indexing nil.
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Days");
			else
				LuaDLL.luaL_error(L, "attempt to index Days on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.Days);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hours(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Hours");
			else
				LuaDLL.luaL_error(L, "attempt to index Hours on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.Hours);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Milliseconds(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Milliseconds");
			else
				LuaDLL.luaL_error(L, "attempt to index Milliseconds on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.Milliseconds);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Minutes(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Minutes");
			else
				LuaDLL.luaL_error(L, "attempt to index Minutes on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.Minutes);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Seconds(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Seconds");
			else
				LuaDLL.luaL_error(L, "attempt to index Seconds on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.Seconds);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ticks(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Ticks");
			else
				LuaDLL.luaL_error(L, "attempt to index Ticks on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.Ticks);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalDays(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TotalDays");
			else
				LuaDLL.luaL_error(L, "attempt to index TotalDays on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.TotalDays);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalHours(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TotalHours");
			else
				LuaDLL.luaL_error(L, "attempt to index TotalHours on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.TotalHours);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalMilliseconds(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TotalMilliseconds");
			else
				LuaDLL.luaL_error(L, "attempt to index TotalMilliseconds on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.TotalMilliseconds);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalMinutes(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TotalMinutes");
			else
				LuaDLL.luaL_error(L, "attempt to index TotalMinutes on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.TotalMinutes);		
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalSeconds(IntPtr L)
    {		
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if(o == null)
        {
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if(lt == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TotalSeconds");
			else
				LuaDLL.luaL_error(L, "attempt to index TotalSeconds on a nil value");
		}
		TimeSpan time = (TimeSpan)o;
		LuaScriptMgr.Push(L, time.TotalSeconds);		
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_ToString(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: System.TimeSpan");
		}
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 2);

		TimeSpan time = (TimeSpan)LuaScriptMgr.GetNetObjectSelf(L, 1, "TimeSpan");
		TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 2, typeof(TimeSpan));
        TimeSpan obj = time.Add(arg0);
        LuaScriptMgr.PushValue(L, obj);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Compare(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 2);

		TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 1, typeof(TimeSpan));
		TimeSpan arg1 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 2, typeof(TimeSpan));
        int obj = TimeSpan.Compare(arg0,arg1);
        LuaScriptMgr.Push(L, obj);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
    {		
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(TimeSpan), typeof(TimeSpan)))
		{
			TimeSpan obj = (TimeSpan)LuaScriptMgr.GetNetObjectSelf(L, 1, "TimeSpan");
			TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetLuaObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(TimeSpan), typeof(object)))
		{
			TimeSpan obj = (TimeSpan)LuaScriptMgr.GetNetObjectSelf(L, 1, "TimeSpan");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}		
		
		LuaDLL.luaL_error(L, "invalid arguments to method: TimeSpan.CompareTo");
		return 0;		
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
    {		
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(TimeSpan), typeof(TimeSpan)))
		{
			TimeSpan obj = (TimeSpan)LuaScriptMgr.GetVarObject(L, 1);
			TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetLuaObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(TimeSpan), typeof(object)))
		{
			TimeSpan obj = (TimeSpan)LuaScriptMgr.GetVarObject(L, 1);
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}		
		
		LuaDLL.luaL_error(L, "invalid arguments to method: TimeSpan.Equals");
		return 0;		
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Duration(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		TimeSpan time = (TimeSpan)LuaScriptMgr.GetNetObjectSelf(L, 1, "TimeSpan");
        TimeSpan obj = time.Duration();
        LuaScriptMgr.PushValue(L, obj);
		return 1;		
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromDays(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		double arg0 = LuaScriptMgr.GetNumber(L, 1);
        TimeSpan time = TimeSpan.FromDays(arg0);
        LuaScriptMgr.PushValue(L, time);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromHours(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		double arg0 = LuaScriptMgr.GetNumber(L, 1);
        TimeSpan time = TimeSpan.FromHours(arg0);
        LuaScriptMgr.PushValue(L, time);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromMinutes(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		double arg0 = LuaScriptMgr.GetNumber(L, 1);
        TimeSpan time = TimeSpan.FromMinutes(arg0);
        LuaScriptMgr.PushValue(L, time);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromSeconds(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		double arg0 = LuaScriptMgr.GetNumber(L, 1);
        TimeSpan time = TimeSpan.FromSeconds(arg0);
        LuaScriptMgr.PushValue(L, time);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromMilliseconds(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		double arg0 = LuaScriptMgr.GetNumber(L, 1);
        TimeSpan time = TimeSpan.FromMilliseconds(arg0);
        LuaScriptMgr.PushValue(L, time);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromTicks(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		// The double from Lua is truncated to a whole tick count before conversion, so 1.9 gives a
		// span of one tick.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
        TimeSpan time = TimeSpan.FromTicks(arg0);
        LuaScriptMgr.PushValue(L, time);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		TimeSpan time = (TimeSpan)LuaScriptMgr.GetNetObjectSelf(L, 1, "TimeSpan");
        int obj = time.GetHashCode();
        LuaScriptMgr.Push(L, obj);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Negate(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		TimeSpan time = (TimeSpan)LuaScriptMgr.GetNetObjectSelf(L, 1, "TimeSpan");
        TimeSpan obj = time.Negate();
        LuaScriptMgr.PushValue(L, obj);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Parse(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
        TimeSpan time = TimeSpan.Parse(arg0);
        LuaScriptMgr.PushValue(L, time);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryParse(IntPtr L)
    {			
        // Exactly two stack arguments are required even though only the string at index 1 is read.
        // Two values are returned: the success flag, then the parsed span, which is TimeSpan.Zero
        // when parsing fails.
        LuaScriptMgr.CheckArgsCount(L, 2);

		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		TimeSpan arg1;
		bool o = TimeSpan.TryParse(arg0,out arg1);
        LuaScriptMgr.Push(L, o);
        LuaScriptMgr.PushValue(L, arg1);
		return 2;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Subtract(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 2);

		TimeSpan time = (TimeSpan)LuaScriptMgr.GetNetObjectSelf(L, 1, "TimeSpan");
		TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 2, typeof(TimeSpan));
        TimeSpan obj = time.Subtract(arg0);
        LuaScriptMgr.PushValue(L, obj);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
    {			
        LuaScriptMgr.CheckArgsCount(L, 1);

		TimeSpan time = (TimeSpan)LuaScriptMgr.GetNetObjectSelf(L, 1, "TimeSpan");
        string obj = time.ToString();
        LuaScriptMgr.Push(L, obj);
		return 1;		
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 1, typeof(TimeSpan));
		TimeSpan arg1 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 2, typeof(TimeSpan));
		var o = arg0 + arg1;
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
    {	
		LuaScriptMgr.CheckArgsCount(L, 2);
		TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetVarObject(L, 1);
		TimeSpan arg1 = (TimeSpan)LuaScriptMgr.GetVarObject(L, 2);
        bool o = arg0 == arg1;
        LuaScriptMgr.Push(L, o);
		return 1;		
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Sub(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 1, typeof(TimeSpan));
		TimeSpan arg1 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 2, typeof(TimeSpan));
		var o = arg0 - arg1;
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Neg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TimeSpan arg0 = (TimeSpan)LuaScriptMgr.GetNetObject(L, 1, typeof(TimeSpan));
		var o = -arg0;
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}
}
