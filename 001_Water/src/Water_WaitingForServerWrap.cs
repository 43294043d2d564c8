/*
 * Exposes Water.WaitingForServer to Lua scripts. Register installs a table of static callbacks,
 * and each callback reads its arguments from the Lua stack, calls the matching C# member and
 * pushes any result back. Instance methods and field accessors take the object as the first stack
 * slot. Lua functions passed as callbacks are wrapped in UnityAction delegates that call back into
 * Lua. Register must run before scripts can use the "Water.WaitingForServer" library.
 */
using System;
using LuaInterface;

public class Water_WaitingForServerWrap
{
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] a;
		LuaField[] b;
		// Lua code sees these names; "New" maps to the constructor wrapper, so the C# name
		// _CreateWater_WaitingForServer is not visible from Lua.
		a = new LuaMethod[] {new LuaMethod("Start", Start), new LuaMethod("ShowWaitServer", ShowWaitServer), new LuaMethod("ShowWaitServerWithoutNotice", ShowWaitServerWithoutNotice), new LuaMethod("HideWaitServer", HideWaitServer), new LuaMethod("End", End), new LuaMethod("New", _CreateWater_WaitingForServer), new LuaMethod("GetClassType", GetClassType)};
		// Instance has a null setter, so scripts can read the singleton but cannot assign it.
		b = new LuaField[] {new LuaField("waitCnt", get_waitCnt, set_waitCnt), new LuaField("actions", get_actions, set_actions), new LuaField("Instance", get_Instance, null)};
		LuaScriptMgr.RegisterLib(L, "Water.WaitingForServer", typeof(Water.WaitingForServer), a, b, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_WaitingForServer(System.IntPtr L)
	{
		int a;
		a = LuaDLL.lua_gettop(L);
		// Only a call with no arguments constructs an object; any other argument count reports an
		// error and pushes nothing.
		if (a == 0)
		{
			Water.WaitingForServer p;
			p = new Water.WaitingForServer();
			LuaScriptMgr.PushObject(L, p);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.WaitingForServer.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_waitCnt(System.IntPtr L)
	{
		object a;
		a = LuaScriptMgr.GetLuaObject(L, 1);
		Water.WaitingForServer b;
		b = (Water.WaitingForServer)a;
		// A null object leads to one of two errors: a Lua table in slot 1 means the member name is
		// not known, while anything else is reported as indexing a nil value.
		if (b == null)
		{
			LuaTypes c;
			c = LuaDLL.lua_type(L, 1);
			if (c == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name waitCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index waitCnt on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.waitCnt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_actions(System.IntPtr L)
	{
		object a;
		a = LuaScriptMgr.GetLuaObject(L, 1);
		Water.WaitingForServer b;
		b = (Water.WaitingForServer)a;
		if (b == null)
		{
			LuaTypes c;
			c = LuaDLL.lua_type(L, 1);
			if (c == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name actions");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index actions on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.actions);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		// No object argument is read because Instance is static.
		LuaScriptMgr.PushObject(L, Water.WaitingForServer.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_waitCnt(System.IntPtr L)
	{
		object a;
		a = LuaScriptMgr.GetLuaObject(L, 1);
		Water.WaitingForServer b;
		b = (Water.WaitingForServer)a;
		if (b == null)
		{
			LuaTypes c;
			c = LuaDLL.lua_type(L, 1);
			if (c == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name waitCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index waitCnt on a nil value");
			}
		}
		// Field assignment arrives as (object, key, value), so the new value is in slot 3. The
		// (int) cast truncates toward zero, so 2.7 is stored as 2.
		b.waitCnt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_actions(System.IntPtr L)
	{
		object a;
		a = LuaScriptMgr.GetLuaObject(L, 1);
		Water.WaitingForServer b;
		b = (Water.WaitingForServer)a;
		if (b == null)
		{
			LuaTypes c;
			c = LuaDLL.lua_type(L, 1);
			if (c == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name actions");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index actions on a nil value");
			}
		}
		LuaTypes d;
		d = LuaDLL.lua_type(L, 3);
		// A value that is not a Lua function is fetched as an existing .NET UnityAction. A Lua
		// function is wrapped in a delegate instead.
		if (d != LuaTypes.LUA_TFUNCTION)
		{
			b.actions = (UnityEngine.Events.UnityAction)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Events.UnityAction));
		}
		else
		{
			LuaFunction e;
			e = LuaScriptMgr.ToLuaFunction(L, 3);
			// The delegate keeps the LuaFunction reference and calls it with no arguments,
			// discarding any results.
			b.actions = () =>
			{
				e.Call_Void();
			};
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		// Start expects exactly three stack values: the object, a callback and a boolean.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.WaitingForServer a;
		a = (Water.WaitingForServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaitingForServer");
		UnityEngine.Events.UnityAction b = null;
		LuaTypes c;
		c = LuaDLL.lua_type(L, 2);
		// The callback is resolved as in set_actions, but here GetLuaFunction is used to obtain
		// the Lua function.
		if (c != LuaTypes.LUA_TFUNCTION)
		{
			b = (UnityEngine.Events.UnityAction)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.Events.UnityAction));
		}
		else
		{
			LuaFunction d;
			d = LuaScriptMgr.GetLuaFunction(L, 2);
			b = () =>
			{
				d.Call_Void();
			};
		}
		bool e = LuaScriptMgr.GetBoolean(L, 3);
		a.Start(b, e);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowWaitServer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.WaitingForServer a;
		a = (Water.WaitingForServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaitingForServer");
		a.ShowWaitServer();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowWaitServerWithoutNotice(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.WaitingForServer a;
		a = (Water.WaitingForServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaitingForServer");
		a.ShowWaitServerWithoutNotice();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideWaitServer(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.WaitingForServer a;
		a = (Water.WaitingForServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaitingForServer");
		a.HideWaitServer();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int End(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.WaitingForServer a;
		a = (Water.WaitingForServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaitingForServer");
		a.End();
		return 0;
	}

	/// <summary>
	/// Used by GetClassType so Lua can obtain the System.Type of the wrapped class.
	/// </summary>
	static Type classType = typeof(Water.WaitingForServer);
}
