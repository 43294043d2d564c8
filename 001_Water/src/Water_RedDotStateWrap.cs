/*
 * Exposes instances of Water.RedDotState to Lua as "Water.RedDotState", registered with
 * Water.WaterPropertyBase as its base. Register lists three instance methods, a constructor and
 * three fields that can be read and written. Field accessors take the instance from stack position
 * 1, and setters take the new value from position 3, following Lua's (object, key, value) order
 * for assignment. Method callbacks fetch the instance as self and forward to it, pushing a bool
 * where the method returns one.
 */
using System;
using LuaInterface;

public class Water_RedDotStateWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetValue", GetValue),
			new LuaMethod("GetValueCache", GetValueCache),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("New", _CreateWater_RedDotState),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CalcStateCB", get_CalcStateCB, set_CalcStateCB),
			new LuaField("CalcStateLua", get_CalcStateLua, set_CalcStateLua),
			new LuaField("id", get_id, set_id),
		};

		LuaScriptMgr.RegisterLib(L, "Water.RedDotState", typeof(Water.RedDotState), regs, fields, typeof(Water.WaterPropertyBase));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_RedDotState(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with exactly one argument, converted to a RedDotID, constructs a state. Any
		// other count raises a Lua error.
		if (count == 1)
		{
			Water.RedDotID arg0 = (Water.RedDotID)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.RedDotID));
			Water.RedDotState obj = new Water.RedDotState(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Water.RedDotState.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CalcStateCB(IntPtr L)
	{
		// GetLuaObject returns the C# object behind position 1. When that object is null, the
		// error text depends on the Lua type: a table is reported as an unknown member, and
		// anything else as indexing a nil value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RedDotState obj = (Water.RedDotState)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CalcStateCB");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CalcStateCB on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CalcStateCB);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CalcStateLua(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RedDotState obj = (Water.RedDotState)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CalcStateLua");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CalcStateLua on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CalcStateLua);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RedDotState obj = (Water.RedDotState)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.PushValue(L, obj.id);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CalcStateCB(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RedDotState obj = (Water.RedDotState)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CalcStateCB");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CalcStateCB on a nil value");
			}
		}
		
		// Position 3 holds the assigned value. A non-function value is converted as a delegate
		// object. A Lua function is wrapped so that each call passes the state as the single
		// argument and casts the first result to bool.
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 obj.CalcStateCB = (Water.RedDotState.RedDotStateCalc)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.RedDotState.RedDotStateCalc));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.CalcStateCB = (param0) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CalcStateLua(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RedDotState obj = (Water.RedDotState)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CalcStateLua");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CalcStateLua on a nil value");
			}
		}

		// The LuaFunction is stored directly, so unlike CalcStateCB this field keeps a Lua
		// function rather than a C# delegate.
		obj.CalcStateLua = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RedDotState obj = (Water.RedDotState)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The assigned value at position 3 is converted to a RedDotID before it is stored.
		obj.id = (Water.RedDotID)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.RedDotID));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The count is 1 because the instance itself is the only argument in a method-style call.
		// GetNetObjectSelf looks it up by the type name "Water.RedDotState".
		Water.RedDotState obj = (Water.RedDotState)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RedDotState");
		bool o = obj.GetValue();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.RedDotState obj = (Water.RedDotState)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RedDotState");
		bool o = obj.GetValueCache();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.RedDotState obj = (Water.RedDotState)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RedDotState");
		// Dispose pushes nothing, so the callback returns 0 results.
		obj.Dispose();
		return 0;
	}

	static Type classType = typeof(Water.RedDotState);
}
