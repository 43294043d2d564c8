/*
 * Exposes the Water.DynamicallyAddPrefab component to Lua scripts through LuaInterface. Register
 * builds a table of callbacks plus one property accessor pair and registers them under
 * "Water.DynamicallyAddPrefab", naming UIBaseComponent as the parent type. The instance callbacks
 * take the component from stack slot 1 and call the matching member with the remaining stack
 * arguments. Each callback returns how many values it pushed back onto the Lua stack. Lua code
 * cannot construct the component: "New" only raises an error, and the static Get looks one up from
 * a GameObject.
 */
using System;
using LuaInterface;
using Water;

public class Water_DynamicallyAddPrefabWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with its callback; "New" points at the error-raising
		// constructor stub and "__eq" at the equality metamethod.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Get", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.Get)),
			new LuaMethod("InitUIView", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.InitUIView)),
			new LuaMethod("SetPrefab", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.SetPrefab)),
			new LuaMethod("SetPrefabByChildIdx", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.SetPrefabByChildIdx)),
			new LuaMethod("AddAndGetCoppy", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.AddAndGetCoppy)),
			new LuaMethod("AddFromChildByIdx", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.AddFromChildByIdx)),
			new LuaMethod("New", new LuaCSFunction(Water_DynamicallyAddPrefabWrap._CreateWater_DynamicallyAddPrefab)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.Lua_Eq))
		};
		// InsPrefab is exposed to Lua as a field backed by a getter and a setter callback.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("InsPrefab", new LuaCSFunction(Water_DynamicallyAddPrefabWrap.get_InsPrefab), new LuaCSFunction(Water_DynamicallyAddPrefabWrap.set_InsPrefab))
		};
		// The final argument names UIBaseComponent as the parent type for this registration.
		LuaScriptMgr.RegisterLib(L, "Water.DynamicallyAddPrefab", typeof(DynamicallyAddPrefab), array, array2, typeof(UIBaseComponent));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_DynamicallyAddPrefab(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Water.DynamicallyAddPrefab class does not have a constructor function");
		// Zero results, since nothing was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_DynamicallyAddPrefabWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InsPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DynamicallyAddPrefab dynamicallyAddPrefab = (DynamicallyAddPrefab)luaObject;
		// The object is null when slot 1 is not a wrapped component; a table gets an "unknown
		// member" error and any other value gets a nil-index error, so the push below is not
		// reached in that case.
		if (dynamicallyAddPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InsPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InsPrefab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, dynamicallyAddPrefab.InsPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InsPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DynamicallyAddPrefab dynamicallyAddPrefab = (DynamicallyAddPrefab)luaObject;
		if (dynamicallyAddPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InsPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InsPrefab on a nil value");
			}
		}
		// The new value is read from stack slot 3, and slot 2 is not read; it must be a Transform.
		dynamicallyAddPrefab.InsPrefab = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// Get is static and takes exactly one argument, the GameObject to look the component up
		// on.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject go = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		DynamicallyAddPrefab o = DynamicallyAddPrefab.Get(go);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitUIView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DynamicallyAddPrefab dynamicallyAddPrefab = (DynamicallyAddPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.DynamicallyAddPrefab");
		// GetVarObject accepts any Lua value and hands it to InitUIView unconverted.
		object varObject = LuaScriptMgr.GetVarObject(L, 2);
		dynamicallyAddPrefab.InitUIView(varObject);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPrefab(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DynamicallyAddPrefab dynamicallyAddPrefab = (DynamicallyAddPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.DynamicallyAddPrefab");
		UnityEngine.Transform transform = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		dynamicallyAddPrefab.SetPrefab(transform);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPrefabByChildIdx(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DynamicallyAddPrefab dynamicallyAddPrefab = (DynamicallyAddPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.DynamicallyAddPrefab");
		// Lua numbers arrive as doubles, and the cast truncates toward zero, so 2.7 becomes child
		// index 2.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		dynamicallyAddPrefab.SetPrefabByChildIdx(index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddAndGetCoppy(IntPtr L)
	{
		// Only the self argument is expected here; the copied Transform is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		DynamicallyAddPrefab dynamicallyAddPrefab = (DynamicallyAddPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.DynamicallyAddPrefab");
		UnityEngine.Transform o = dynamicallyAddPrefab.AddAndGetCoppy();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddFromChildByIdx(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DynamicallyAddPrefab dynamicallyAddPrefab = (DynamicallyAddPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.DynamicallyAddPrefab");
		// Same truncating conversion as SetPrefabByChildIdx; the Transform returned for that index
		// is pushed back.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Transform o = dynamicallyAddPrefab.AddFromChildByIdx(index);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any non-Unity value into null, so two such values compare equal. The
		// == uses UnityEngine.Object's overloaded operator, so a destroyed object also compares
		// equal to null.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = x == y;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Cached type object that GetClassType pushes to Lua.
	/// </summary>
	private static Type classType = typeof(DynamicallyAddPrefab);
}
