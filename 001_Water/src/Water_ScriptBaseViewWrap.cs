/*
 * Exposes Water.ScriptBaseView to Lua with the same wrapper pattern as the component wrapper.
 * Register is registered under "Water.ScriptBaseView" with Water.BaseView given as the parent
 * type. Lua code can drive the view's lifecycle (InitUIView, Dispose, OnGetFromCache,
 * OnReturnToCache), attach sub-UIs through AddScriptSubUI, and defer work with WaitForOneFrame.
 * The view carries three Lua-settable callbacks or tables (ctorFunc, luaObj, updateFunc) and two
 * read-only values (IsShowBG, ViewHoverType). Every callback reads its arguments from the Lua
 * stack, forwards them to the view and returns the count of values it pushed: 1 for getters and
 * queries, 0 otherwise.
 */
using System;
using LuaInterface;

public class Water_ScriptBaseViewWrap
{
	public static void Register(IntPtr L)
	{
		// "__eq" makes Lua's == between two wrapped views run Lua_Eq rather than Lua's default
		// identity comparison.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitUIView", InitUIView),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("OnGetFromCache", OnGetFromCache),
			new LuaMethod("OnReturnToCache", OnReturnToCache),
			new LuaMethod("AddScriptSubUI", AddScriptSubUI),
			new LuaMethod("WaitForOneFrame", WaitForOneFrame),
			new LuaMethod("New", _CreateWater_ScriptBaseView),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// IsShowBG and ViewHoverType pass null as their setter, so Lua can read them but has no
		// setter for them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ctorFunc", get_ctorFunc, set_ctorFunc),
			new LuaField("luaObj", get_luaObj, set_luaObj),
			new LuaField("updateFunc", get_updateFunc, set_updateFunc),
			new LuaField("IsShowBG", get_IsShowBG, null),
			new LuaField("ViewHoverType", get_ViewHoverType, null),
		};

		LuaScriptMgr.RegisterLib(L, "Water.ScriptBaseView", typeof(Water.ScriptBaseView), regs, fields, typeof(Water.BaseView));
	}

	/// <summary>
	/// Bound to "New", so Lua cannot construct a view through New; calling it raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_ScriptBaseView(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Water.ScriptBaseView class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	static Type classType = typeof(Water.ScriptBaseView);

	/// <summary>
	/// Field getters below share one shape. Slot 1 must resolve to a ScriptBaseView; otherwise
	/// luaL_error raises "unknown member" for a plain Lua table or "attempt to index" for anything
	/// else. Because luaL_error does not return normally, the member access runs only for a real
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ctorFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)o;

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
	/// updateFunc is read back as the stored LuaFunction and pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name updateFunc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index updateFunc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.updateFunc);
		return 1;
	}

	/// <summary>
	/// IsShowBG and ViewHoverType have getters only; their values come from the view and are pushed
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowBG(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowBG");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowBG on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsShowBG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ViewHoverType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ViewHoverType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ViewHoverType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ViewHoverType);
		return 1;
	}

	/// <summary>
	/// Setters take the object from slot 1 and the new value from slot 3, and push nothing.
	/// ctorFunc and updateFunc are read as LuaFunctions, and luaObj is read as a LuaTable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ctorFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)o;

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
	static int set_updateFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name updateFunc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index updateFunc on a nil value");
			}
		}

		obj.updateFunc = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}

	/// <summary>
	/// Two stack values are required: the view and an untyped argument passed straight to
	/// InitUIView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUIView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptBaseView");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.InitUIView(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptBaseView");
		obj.Dispose();
		return 0;
	}

	/// <summary>
	/// Takes the view and one untyped argument. The matching OnReturnToCache takes only the view.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGetFromCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptBaseView");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.OnGetFromCache(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReturnToCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptBaseView");
		obj.OnReturnToCache();
		return 0;
	}

	/// <summary>
	/// Five stack values are required: the view, a UIType fetched as a .NET object, an untyped
	/// argument, a Lua function and a boolean, in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddScriptSubUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptBaseView");
		UIType arg0 = (UIType)LuaScriptMgr.GetNetObject(L, 2, typeof(UIType));
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		LuaInterface.LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.AddScriptSubUI(arg0, arg1, arg2, arg3);
		return 0;
	}

	/// <summary>
	/// The callback in slot 2 may be either a Lua function or a .NET System.Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WaitForOneFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptBaseView obj = (Water.ScriptBaseView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptBaseView");
		System.Action arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// If slot 2 is not a Lua function, it is fetched as an existing System.Action object.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			// A Lua function is wrapped in a closure that captures func and calls it with no
			// arguments and no results. The LuaFunction therefore stays referenced until the
			// action runs or is dropped.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call_Void();
			};
		}

		obj.WaitForOneFrame(arg0);
		return 0;
	}

	/// <summary>
	/// Same comparison as the component wrapper. UnityEngine.Object's == treats destroyed objects
	/// as null, and non-Unity arguments become null through as, so two of them compare equal.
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
