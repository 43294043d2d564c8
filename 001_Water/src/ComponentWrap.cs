/*
 * Exposes UnityEngine.Component to Lua with UnityEngine.Object as its base. Lua gets read-only
 * gameObject and transform fields, a GetComponent chosen by the type of its second argument, Type
 * lookup and equality, and a New that only raises an error. Register installs the library on a Lua
 * state; every callback reads its inputs from the Lua stack and returns how many results it
 * pushed.
 */
using System;
using LuaInterface;

public class ComponentWrap
{
	static Type classType = typeof(UnityEngine.Component);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetComponent", GetComponent),
			new LuaMethod("New", _CreateComponent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gameObject", get_gameObject, null),
			new LuaField("transform", get_transform, null),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Component", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateComponent(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.Component class does not have a constructor function");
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
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast throws InvalidCastException if slot 1 holds a C# object that is not a
		// Component.
		UnityEngine.Component obj = (UnityEngine.Component)o;

		if (obj == null)
		{
			// A table in slot 1 gets the unknown-member message and any other Lua type gets the
			// nil-index one; either way luaL_error raises a Lua error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameObject on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gameObject);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Component obj = (UnityEngine.Component)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name transform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index transform on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.transform);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// count includes self, so two means one real argument. The string form is tried before the
		// Type form, so comp:GetComponent("Rigidbody") lands here.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Component), typeof(string)))
		{
			UnityEngine.Component obj = (UnityEngine.Component)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Component");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			UnityEngine.Component o = obj.GetComponent(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Component), typeof(Type)))
		{
			UnityEngine.Component obj = (UnityEngine.Component)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Component");
			Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
			UnityEngine.Component o = obj.GetComponent(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other count or argument type, such as a number or a third argument, raises here.
			LuaDLL.luaL_error(L, "invalid arguments to method: Component.GetComponent");
		}

		return 0;
	}
}
