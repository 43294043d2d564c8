/*
 * Makes UnityEngine.GameObject usable from Lua. Register gathers method callbacks and field
 * getters and hands them to LuaScriptMgr.RegisterLib, with UnityEngine.Object as the base type.
 * Each callback reads its arguments from the Lua stack at L, calls the Unity API, and pushes any
 * result. It returns how many values it pushed. Bad input is reported through luaL_error.
 */
using System;
using LuaInterface;

public class GameObjectWrap
{
	/// <summary>
	/// The Type that GetClassType pushes and that registration binds the Lua name to.
	/// </summary>
	static Type classType = typeof(UnityEngine.GameObject);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Find", Find),
			new LuaMethod("SetActive", SetActive),
			new LuaMethod("GetComponent", GetComponent),
			new LuaMethod("AddComponent", AddComponent),
			new LuaMethod("New", _CreateGameObject),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Both setters are null, so transform and activeSelf can only be read from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("transform", get_transform, null),
			new LuaField("activeSelf", get_activeSelf, null),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.GameObject", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGameObject(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Overload chosen by argument count. 0 gives an unnamed object, 1 gives a named one, and 2
		// or more give a name plus component types. For example, New("a", t1, t2) has count 3 and
		// reads 2 types starting at index 2.
		if (count == 0)
		{
			UnityEngine.GameObject obj = new UnityEngine.GameObject();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			UnityEngine.GameObject obj = new UnityEngine.GameObject(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count >= 2)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			System.Type[] arg1 = LuaScriptMgr.GetParamsObject<System.Type>(L, 2, count - 1);
			UnityEngine.GameObject obj = new UnityEngine.GameObject(arg0, arg1);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GameObject.New");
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
		// Unity's overloaded == is used, so a destroyed object compares equal to null. An argument
		// that is not a UnityEngine.Object becomes null through the as cast.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null value that is not a GameObject makes this cast throw.
		UnityEngine.GameObject obj = (UnityEngine.GameObject)o;

		// A table at index 1 means the member was looked up on a Lua-side table; any other
		// nil-like value means indexing nil.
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
	static int get_activeSelf(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.GameObject obj = (UnityEngine.GameObject)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeSelf");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeSelf on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.activeSelf);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		UnityEngine.GameObject o = UnityEngine.GameObject.Find(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self is at index 1 and the argument at index 2, matching a Lua colon call such as
		// go:SetActive(true).
		UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameObject");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetActive(arg0);
		// Returns 0 because nothing is pushed back to Lua.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The string overload is tested before the Type overload. Any other argument count or
		// types end in the error branch.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(string)))
		{
			UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameObject");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			UnityEngine.Component o = obj.GetComponent(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(Type)))
		{
			UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameObject");
			Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
			UnityEngine.Component o = obj.GetComponent(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GameObject.GetComponent");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameObject");
		Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
		UnityEngine.Component o = obj.AddComponent(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
