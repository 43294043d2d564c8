/*
 * Exposes the plain C# class Water.FloatingBroadCastMsgInfo to Lua as a record with nine
 * read/write fields and two methods. Register publishes the methods and the getter/setter pairs
 * under "Water.FloatingBroadCastMsgInfo", with object as the base type. Each field accessor first
 * resolves the instance from Lua slot 1 through GetSelf, which raises a named Lua error when no
 * instance is there. The accessor then copies one value between the C# field and the Lua stack.
 * RecordTime and IsOutTime forward to the instance, and IsOutTime returns its boolean result to
 * Lua.
 */
using System;
using LuaInterface;

public class Water_FloatingBroadCastMsgInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("RecordTime", RecordTime),
			new LuaMethod("IsOutTime", IsOutTime),
			new LuaMethod("New", _CreateWater_FloatingBroadCastMsgInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("context", get_context, set_context),
			new LuaField("priority", get_priority, set_priority),
			new LuaField("is_self", get_is_self, set_is_self),
			new LuaField("times", get_times, set_times),
			new LuaField("is_immediate", get_is_immediate, set_is_immediate),
			new LuaField("limit", get_limit, set_limit),
			new LuaField("BroadId", get_BroadId, set_BroadId),
			new LuaField("Var1", get_Var1, set_Var1),
			new LuaField("createTime", get_createTime, set_createTime),
		};

		// The base is object because this type is not a Unity object, so it carries no inherited
		// Unity members.
		LuaScriptMgr.RegisterLib(L, "Water.FloatingBroadCastMsgInfo", typeof(Water.FloatingBroadCastMsgInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_FloatingBroadCastMsgInfo(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New, so only the zero-argument form
		// builds an instance.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.FloatingBroadCastMsgInfo obj = new Water.FloatingBroadCastMsgInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument, for example New(5), lands here and raises a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.FloatingBroadCastMsgInfo.New");
		}

		return 0;
	}

	static Type classType = typeof(Water.FloatingBroadCastMsgInfo);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// name appears only in the error text, so the message names the member the script tried to
	/// reach.
	/// </summary>
	static Water.FloatingBroadCastMsgInfo GetSelf(IntPtr L, string name)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A missing object yields null here and falls through to the error branch below, while an
		// object of another C# type makes this cast throw.
		Water.FloatingBroadCastMsgInfo obj = (Water.FloatingBroadCastMsgInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 means the script indexed a table with a name this class
			// doesn't define, which gets a different message from indexing nil or another value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + name);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + name + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_context(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "context");
		// Each getter pushes exactly one value, so it returns 1.
		LuaScriptMgr.Push(L, obj.context);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_priority(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "priority");
		LuaScriptMgr.Push(L, obj.priority);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_is_self(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "is_self");
		LuaScriptMgr.Push(L, obj.is_self);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_times(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "times");
		LuaScriptMgr.Push(L, obj.times);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_is_immediate(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "is_immediate");
		LuaScriptMgr.Push(L, obj.is_immediate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_limit(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "limit");
		LuaScriptMgr.Push(L, obj.limit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BroadId(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "BroadId");
		LuaScriptMgr.Push(L, obj.BroadId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Var1(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "Var1");
		LuaScriptMgr.Push(L, obj.Var1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_createTime(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "createTime");
		LuaScriptMgr.Push(L, obj.createTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_context(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "context");
		// Setters skip slot 2 and read the new value from slot 3, because slot 1 holds the
		// instance.
		obj.context = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_priority(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "priority");
		// Lua numbers arrive as double, and the int cast truncates toward zero, so 2.9 stores 2
		// and -1.5 stores -1.
		obj.priority = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_is_self(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "is_self");
		// is_self and is_immediate are int fields, so a script must assign a number such as 0 or 1
		// rather than true or false.
		obj.is_self = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_times(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "times");
		obj.times = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_is_immediate(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "is_immediate");
		obj.is_immediate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_limit(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "limit");
		obj.limit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BroadId(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "BroadId");
		obj.BroadId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Var1(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "Var1");
		obj.Var1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_createTime(IntPtr L)
	{
		Water.FloatingBroadCastMsgInfo obj = GetSelf(L, "createTime");
		// createTime is narrowed from double to float, which loses precision on large values.
		obj.createTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecordTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf is used here because the instance is an ordinary C# object held by the
		// Lua bridge, not a Unity object.
		Water.FloatingBroadCastMsgInfo obj = (Water.FloatingBroadCastMsgInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.FloatingBroadCastMsgInfo");
		obj.RecordTime();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsOutTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.FloatingBroadCastMsgInfo obj = (Water.FloatingBroadCastMsgInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.FloatingBroadCastMsgInfo");
		bool o = obj.IsOutTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
