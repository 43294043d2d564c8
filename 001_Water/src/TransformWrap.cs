/*
 * Exposes UnityEngine.Transform to Lua, registered with Component as its base type. Register
 * passes a table of methods and a table of get/set fields to LuaScriptMgr.RegisterLib. Each
 * callback reads its arguments from the Lua stack, with slot 1 holding the Transform for instance
 * calls. It calls the Unity member, pushes any result and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class TransformWrap
{
	static Type classType = typeof(UnityEngine.Transform);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Find", Find),
			new LuaMethod("SetParent", SetParent),
			new LuaMethod("GetChild", GetChild),
			new LuaMethod("New", _CreateTransform),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each field pairs a getter with a setter; childCount passes null for the setter, so only
		// parent can be assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("parent", get_parent, set_parent),
			new LuaField("childCount", get_childCount, null),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Transform", classType, regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTransform(IntPtr L)
	{
		// Transform cannot be built from Lua; luaL_error raises a Lua error, so the return below
		// is not reached.
		LuaDLL.luaL_error(L, "UnityEngine.Transform class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The casts use as, so an argument that isn't a UnityEngine.Object becomes null, and == is
		// Unity's overload, under which a destroyed object also equals null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		// With no receiver, a table in slot 1 gets an unknown-member message and any other value
		// gets a nil-index one. luaL_error raises, so obj.parent is never read from null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parent on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.parent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parent on a nil value");
			}
		}

		// Slot 1 holds the Transform and the assigned value sits in slot 3, where it is read as a
		// Transform.
		obj.parent = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_childCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name childCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index childCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.childCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Transform");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Transform o = obj.Find(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetParent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overload is picked by stack size, self included. t:SetParent(p) gives 2 and calls
		// SetParent(parent); t:SetParent(p, false) gives 3 and passes the bool as
		// worldPositionStays; any other count raises.
		if (count == 2)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Transform");
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.SetParent(arg0);
			return 0;
		}
		else if (count == 3)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Transform");
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.SetParent(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Transform.SetParent");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChild(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Transform");
		// The Lua number is truncated to int, so 1.9 selects child index 1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Transform o = obj.GetChild(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
