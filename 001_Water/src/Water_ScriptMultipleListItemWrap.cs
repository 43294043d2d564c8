/*
 * Binds the list item component ScriptMultipleListItem to Lua as Water.ScriptMultipleListItem,
 * with MultipleBaseListItem passed as its base type. Scripts cannot construct one; they get an
 * instance by calling Get on a GameObject. They then call Init, InitUIView, chosePrefab and
 * Dispose, passing the instance as the first stack argument. The ctorFunc and luaObj fields have
 * paired getter and setter callbacks, which keep a Lua function and a Lua table on the C# object.
 * An __eq entry gives Lua scripts equality between Unity objects.
 */
using System;
using LuaInterface;
using UnityEngine;
using Water;

public class Water_ScriptMultipleListItemWrap
{
	private static Type classType = typeof(ScriptMultipleListItem);
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Get", new LuaCSFunction(Water_ScriptMultipleListItemWrap.Get)),
			new LuaMethod("Init", new LuaCSFunction(Water_ScriptMultipleListItemWrap.Init)),
			new LuaMethod("InitUIView", new LuaCSFunction(Water_ScriptMultipleListItemWrap.InitUIView)),
			new LuaMethod("Dispose", new LuaCSFunction(Water_ScriptMultipleListItemWrap.Dispose)),
			new LuaMethod("chosePrefab", new LuaCSFunction(Water_ScriptMultipleListItemWrap.chosePrefab)),
			new LuaMethod("New", new LuaCSFunction(Water_ScriptMultipleListItemWrap._CreateWater_ScriptMultipleListItem)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_ScriptMultipleListItemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Water_ScriptMultipleListItemWrap.Lua_Eq))
		};
		// Each field pairs a getter and a setter. The getter reads the target object from stack
		// slot 1, and the setter takes the new value from slot 3.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("ctorFunc", new LuaCSFunction(Water_ScriptMultipleListItemWrap.get_ctorFunc), new LuaCSFunction(Water_ScriptMultipleListItemWrap.set_ctorFunc)),
			new LuaField("luaObj", new LuaCSFunction(Water_ScriptMultipleListItemWrap.get_luaObj), new LuaCSFunction(Water_ScriptMultipleListItemWrap.set_luaObj))
		};
		LuaScriptMgr.RegisterLib(L, "Water.ScriptMultipleListItem", typeof(ScriptMultipleListItem), array, array2, typeof(MultipleBaseListItem));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_ScriptMultipleListItem(IntPtr L)
	{
		// This binding's New always reports an error, so a script calling
		// Water.ScriptMultipleListItem.New() gets this message and no object.
		LuaDLL.luaL_error(L, "Water.ScriptMultipleListItem class does not have a constructor function");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_ScriptMultipleListItemWrap.classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ctorFunc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ScriptMultipleListItem scriptMultipleListItem = (ScriptMultipleListItem)luaObject;
		// A null item means slot 1 held nothing usable. A table there gets the unknown-member
		// message; any other value gets the nil-index message.
		if (scriptMultipleListItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ctorFunc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ctorFunc on a nil value");
			}
		}
		LuaScriptMgr.Push(L, scriptMultipleListItem.ctorFunc);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaObj(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ScriptMultipleListItem scriptMultipleListItem = (ScriptMultipleListItem)luaObject;
		if (scriptMultipleListItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaObj on a nil value");
			}
		}
		LuaScriptMgr.Push(L, scriptMultipleListItem.luaObj);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ctorFunc(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ScriptMultipleListItem scriptMultipleListItem = (ScriptMultipleListItem)luaObject;
		if (scriptMultipleListItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ctorFunc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ctorFunc on a nil value");
			}
		}
		// ctorFunc is read from slot 3 as a Lua function; set_luaObj below reads the same slot,
		// but as a Lua table.
		scriptMultipleListItem.ctorFunc = LuaScriptMgr.GetLuaFunction(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaObj(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ScriptMultipleListItem scriptMultipleListItem = (ScriptMultipleListItem)luaObject;
		if (scriptMultipleListItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaObj on a nil value");
			}
		}
		scriptMultipleListItem.luaObj = LuaScriptMgr.GetLuaTable(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Object @object = LuaScriptMgr.GetUnityObject(L, 1, typeof(GameObject));
		ScriptMultipleListItem o = ScriptMultipleListItem.Get((GameObject)@object);
		// The cast to UnityEngine.Object selects the Push overload for Unity objects instead of
		// the general object one.
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf fetches the instance from slot 1 using the registered type name. Init
		// takes no other argument, so the count must be exactly 1.
		ScriptMultipleListItem scriptMultipleListItem = (ScriptMultipleListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptMultipleListItem");
		scriptMultipleListItem.Init();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitUIView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptMultipleListItem scriptMultipleListItem = (ScriptMultipleListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptMultipleListItem");
		// The second argument is passed on untyped, as object, so any Lua value can reach
		// InitUIView.
		object varObject = LuaScriptMgr.GetVarObject(L, 2);
		scriptMultipleListItem.InitUIView(varObject);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ScriptMultipleListItem scriptMultipleListItem = (ScriptMultipleListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptMultipleListItem");
		scriptMultipleListItem.Dispose();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int chosePrefab(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScriptMultipleListItem scriptMultipleListItem = (ScriptMultipleListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.ScriptMultipleListItem");
		object varObject = LuaScriptMgr.GetVarObject(L, 2);
		// The int chosen by chosePrefab is the only value returned to the Lua caller.
		int o = scriptMultipleListItem.chosePrefab(varObject);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, and == is
		// Unity's overloaded operator. So two destroyed objects compare equal, and so do two
		// non-Unity values.
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object3 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = object2 == object3;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
