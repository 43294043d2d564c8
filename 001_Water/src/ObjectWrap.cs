/*
 * Makes UnityEngine.Object usable from Lua as the root of the wrapped Unity types, with plain
 * object as its base. It exposes Destroy, __eq, GetClassType, a New that takes no arguments, and a
 * readable and writable name field. Each callback reads from the Lua stack at L and returns how
 * many values it pushed.
 */
using System;
using LuaInterface;

public class ObjectWrap
{
	static Type classType = typeof(UnityEngine.Object);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Destroy", Destroy),
			new LuaMethod("New", _CreateObject),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("name", get_name, set_name),
		};
		// The base is typeof(object), so this registration sits at the top of the chain the other
		// wraps point to through UnityEngine.Object.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Object", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateObject(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted; any argument makes New raise a Lua error.
		if (count == 0)
		{
			UnityEngine.Object obj = new UnityEngine.Object();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Object.New");
		}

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
		// Unity's == is used, so a destroyed object compares equal to nil or null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Object obj = (UnityEngine.Object)o;

		// A table at index 1 means the name was looked up on a Lua-side table; any other value
		// means indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Object obj = (UnityEngine.Object)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// The new value is read from the third stack slot; the first holds the object.
		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Object arg0 = LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Object));
		// Unity's Destroy does not remove the object at once but at the end of the current frame.
		UnityEngine.Object.Destroy(arg0);
		return 0;
	}
}
