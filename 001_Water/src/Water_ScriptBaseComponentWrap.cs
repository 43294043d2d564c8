/*
 * Exposes Water.ScriptBaseComponent to Lua scripts. Register collects method callbacks and field
 * accessors and hands them to LuaScriptMgr.RegisterLib under the Lua name
 * "Water.ScriptBaseComponent", with Water.UIBaseComponent passed as the parent type. Each callback
 * follows the Lua C-function convention: it reads its arguments from the stack at L, calls the
 * matching C# member, pushes any result and returns how many values it pushed. Lua cannot
 * construct the type through New; the static createComponent, which takes a GameObject, a Lua
 * function and an argument and returns a Lua table, is the creation call shown.
 */
using System;
using LuaInterface;

public class Water_ScriptBaseComponentWrap
{
	public static void Register(IntPtr L)
	{
		// Keys are the names Lua code uses; "__eq" is the Lua equality metamethod, so == between
		// two wrapped objects in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitUIView", InitUIView),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("createComponent", createComponent),
			new LuaMethod("New", _CreateWater_ScriptBaseComponent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Both fields are read-write, so each entry gets a getter and a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ctorFunc", get_ctorFunc, set_ctorFunc),
			new LuaField("luaObj", get_luaObj, set_luaObj),
		};

		LuaScriptMgr.RegisterLib(L, "Water.ScriptBaseComponent", typeof(Water.ScriptBaseComponent), regs, fields, typeof(Water.UIBaseComponent));
	}

	/// <summary>
	/// Bound to "New", so a Lua call to New raises a Lua error instead of creating an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_ScriptBaseComponent(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Water.ScriptBaseComponent class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	static Type classType = typeof(Water.ScriptBaseComponent);

	/// <summary>
	/// Stack slot 1 holds the object being indexed. If it is not a ScriptBaseComponent, the error
	/// text depends on whether slot 1 is a plain Lua table (an unknown member) or something else
	/// such as nil. luaL_error raises a Lua error and does not return normally, so the push below
	/// runs only for a non-null obj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ctorFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseComponent obj = (Water.ScriptBaseComponent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ctorFunc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ctorFunc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ctorFunc);
		return 1;
	}

	/// <summary>
	/// Same checks as get_ctorFunc, pushing luaObj instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseComponent obj = (Water.ScriptBaseComponent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.luaObj);
		return 1;
	}

	/// <summary>
	/// The object comes from slot 1 and the new value from slot 3. The value is stored as a
	/// LuaFunction, and nothing is pushed, so the method returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ctorFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseComponent obj = (Water.ScriptBaseComponent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ctorFunc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ctorFunc on a nil value");
			}
		}

		obj.ctorFunc = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}

	/// <summary>
	/// Same checks as set_ctorFunc, but slot 3 is read as a LuaTable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseComponent obj = (Water.ScriptBaseComponent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaObj on a nil value");
			}
		}

		obj.luaObj = LuaScriptMgr.GetLuaTable(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUIView(IntPtr L)
	{
		// Exactly two stack values are required: the object itself and one argument, which is read
		// as an untyped object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptBaseComponent obj = (Water.ScriptBaseComponent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptBaseComponent");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.InitUIView(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptBaseComponent obj = (Water.ScriptBaseComponent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptBaseComponent");
		obj.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int createComponent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		object arg2 = LuaScriptMgr.GetVarObject(L, 3);
		LuaInterface.LuaTable o = Water.ScriptBaseComponent.createComponent(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Uses UnityEngine.Object's == operator, which also treats a destroyed Unity object as equal
	/// to null. An argument that is not a UnityEngine.Object becomes null through as, so two such
	/// arguments compare equal and push true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = lhs == rhs;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
