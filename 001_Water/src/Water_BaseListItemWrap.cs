/*
 * Exposes Water.BaseListItem to Lua scripts by registering a table named "Water.BaseListItem"
 * whose methods and field accessors are static callbacks. Each callback reads its arguments from
 * the Lua stack passed in as L, acts on the C# object in slot 1, and returns how many values it
 * pushed back. Field getters and setters share one guard that turns a missing target into a Lua
 * error. Lua functions assigned to the two callback fields are wrapped in C# delegates that call
 * back into Lua when the item invokes them.
 */
using System;
using LuaInterface;
using Water;
using UnityEngine;

public class Water_BaseListItemWrap
{
	/// <summary>
	/// Must run once per Lua state before scripts touch Water.BaseListItem; it passes
	/// Water.UIBaseComponent as the base type so inherited members resolve through the parent
	/// registration.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the Lua-visible name with its callback; "__eq" is the equality
		// metamethod, so Lua's == on two items routes to Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetRefreshData", SetRefreshData),
			new LuaMethod("SetUiData", SetUiData),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("OnSelectHandle", OnSelectHandle),
			new LuaMethod("SelectItem", SelectItem),
			new LuaMethod("New", _CreateWater_BaseListItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The "data" field gets a null setter, so scripts can read it but have no setter to assign
		// it through.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("displayIdx", get_displayIdx, set_displayIdx),
			new LuaField("itemPrefabIdx", get_itemPrefabIdx, set_itemPrefabIdx),
			new LuaField("typeInfo", get_typeInfo, set_typeInfo),
			new LuaField("DataSelectCallBack", get_DataSelectCallBack, set_DataSelectCallBack),
			new LuaField("CheckDataIsSelectCallBack", get_CheckDataIsSelectCallBack, set_CheckDataIsSelectCallBack),
			new LuaField("data", get_data, null),
		};
		LuaScriptMgr.RegisterLib(L, "Water.BaseListItem", typeof(Water.BaseListItem), methods, fields, typeof(Water.UIBaseComponent));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_BaseListItem(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so calling New from Lua
		// always fails here.
		LuaDLL.luaL_error(L, "Water.BaseListItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns the System.Type stored in classType, giving scripts a handle to the wrapped
		// type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_displayIdx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		// The same guard appears in every field accessor: a Lua table in slot 1 means the name is
		// missing from the script table, anything else means the target was nil or not this type.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name displayIdx");
			else
				LuaDLL.luaL_error(L, "attempt to index displayIdx on a nil value");
		}

		// Reached only when obj is non-null, because luaL_error above does not return normally.
		LuaScriptMgr.Push(L, obj.displayIdx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemPrefabIdx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name itemPrefabIdx");
			else
				LuaDLL.luaL_error(L, "attempt to index itemPrefabIdx on a nil value");
		}

		LuaScriptMgr.Push(L, obj.itemPrefabIdx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_typeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name typeInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index typeInfo on a nil value");
		}

		// PushObject is used here rather than Push, since typeInfo is a reference type with no
		// dedicated push overload in this wrapper.
		LuaScriptMgr.PushObject(L, obj.typeInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DataSelectCallBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name DataSelectCallBack");
			else
				LuaDLL.luaL_error(L, "attempt to index DataSelectCallBack on a nil value");
		}

		// The cast to Delegate selects the delegate push overload, so Lua receives the stored
		// Action<object> itself.
		LuaScriptMgr.Push(L, (Delegate)obj.DataSelectCallBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CheckDataIsSelectCallBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CheckDataIsSelectCallBack");
			else
				LuaDLL.luaL_error(L, "attempt to index CheckDataIsSelectCallBack on a nil value");
		}

		LuaScriptMgr.Push(L, (Delegate)obj.CheckDataIsSelectCallBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name data");
			else
				LuaDLL.luaL_error(L, "attempt to index data on a nil value");
		}

		// PushVarObject chooses a Lua representation from the runtime type of data, which is typed
		// only as object.
		LuaScriptMgr.PushVarObject(L, obj.data);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_displayIdx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name displayIdx");
			else
				LuaDLL.luaL_error(L, "attempt to index displayIdx on a nil value");
		}

		// The value comes from slot 3 because a field assignment passes the object, the field
		// name, then the new value; a fractional Lua number such as 2.7 becomes 2 through the
		// Int32 cast.
		obj.displayIdx = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemPrefabIdx(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name itemPrefabIdx");
			else
				LuaDLL.luaL_error(L, "attempt to index itemPrefabIdx on a nil value");
		}

		obj.itemPrefabIdx = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_typeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name typeInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index typeInfo on a nil value");
		}

		// GetNetObject takes slot 3 expecting a Water.BaseList.TypePrefabAndCache instance.
		obj.typeInfo = (Water.BaseList.TypePrefabAndCache)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.BaseList.TypePrefabAndCache));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DataSelectCallBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name DataSelectCallBack");
			else
				LuaDLL.luaL_error(L, "attempt to index DataSelectCallBack on a nil value");
		}

		// A Lua function is wrapped in a closure so C# code can invoke it as Action<object>; any
		// other value is taken as an existing .NET delegate.
		if (LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TFUNCTION)
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.DataSelectCallBack = delegate (System.Object param0)
			{
				// BeginPCall records the stack top so that PCall knows where the single pushed
				// argument starts and EndPCall can restore the stack afterwards.
				int oldTop = func.BeginPCall();
				LuaScriptMgr.PushVarObject(L, param0);
				// The 1 is the argument count, matching the one value pushed by PushVarObject.
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}
		else
		{
			obj.DataSelectCallBack = (System.Action<object>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<object>));
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CheckDataIsSelectCallBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CheckDataIsSelectCallBack");
			else
				LuaDLL.luaL_error(L, "attempt to index CheckDataIsSelectCallBack on a nil value");
		}

		if (LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TFUNCTION)
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Same wrapping as DataSelectCallBack, but this delegate must produce a bool answer
			// for the item.
			obj.CheckDataIsSelectCallBack = delegate (System.Object param0)
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.PushVarObject(L, param0);
				func.PCall(oldTop, 1);
				// PopValues collects the Lua function's results above oldTop before EndPCall
				// resets the stack; only the first result is used.
				object[] objs = func.PopValues(oldTop);
				func.EndPCall(oldTop);
				// The first result is unboxed directly as bool, so the Lua function is expected to
				// return a boolean.
				return (bool)objs[0];
			};
		}
		else
		{
			obj.CheckDataIsSelectCallBack = (System.Func<object, bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Func<object, bool>));
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRefreshData(IntPtr L)
	{
		// The count includes self, so a call like item:SetRefreshData() passes exactly one
		// argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf fetches slot 1 as the target and is given the type name for its own
		// checks.
		Water.BaseListItem obj = (Water.BaseListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseListItem");
		obj.SetRefreshData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUiData(IntPtr L)
	{
		// Two slots: the item in slot 1 and the payload in slot 2, which may be any Lua value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BaseListItem obj = (Water.BaseListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseListItem");
		// GetVarObject converts slot 2 to a C# object without a fixed target type, matching
		// SetUiData's object parameter.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.SetUiData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseListItem");
		obj.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSelectHandle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BaseListItem obj = (Water.BaseListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseListItem");
		// Slot 2 is read as a Lua boolean and passed as OnSelectHandle's flag.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.OnSelectHandle(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.BaseListItem obj = (Water.BaseListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseListItem");
		obj.SelectItem();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal below.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, under which a destroyed object also
		// compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Shared by GetClassType; set once when the class is first used.
	/// </summary>
	static Type classType = typeof(Water.BaseListItem);
}
