/*
 * Exposes Water.ScriptObjectDataProvider to Lua by registering one static C# callback per method
 * under the Lua name "Water.ScriptObjectDataProvider". Every callback follows the same path. It
 * checks how many values are on the Lua stack, reads the provider instance from slot 1, converts
 * the remaining slots to C# arguments, calls the matching instance method, and pushes any result
 * back. Register must run against a Lua state before scripts can call New or any method. The only
 * shared state is the static classType field, which GetClassType returns.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Static-only binding class; the public constructor builds nothing and none of the callbacks read
/// instance state.
/// </summary>
public class Water_ScriptObjectDataProviderWrap
{
    public Water_ScriptObjectDataProviderWrap() { }

    /// <summary>
    /// Builds the name-to-callback table and hands it to LuaScriptMgr so Lua scripts can reach the
    /// provider's methods by these exact names.
    /// </summary>
    public static void Register(IntPtr L)
	{
        // Each entry maps a Lua-visible name to its callback; "New" maps to the constructor
        // callback and "GetClassType" to the type lookup, so renaming an entry changes the name
        // scripts must use.
        LuaMethod[] regs = new LuaMethod[]
		{
            new LuaMethod("GetLuaList", GetLuaList),
            new LuaMethod("GetList", GetList),
            new LuaMethod("GetListCount", GetListCount),
            new LuaMethod("GetListItem", GetListItem),
            new LuaMethod("GetSelectIndexList", GetSelectIndexList),
            new LuaMethod("CheckDataIndexIsSelect", CheckDataIndexIsSelect),
            new LuaMethod("SetSelectIndexList", SetSelectIndexList),
            new LuaMethod("SetSelectIndex", SetSelectIndex),
            new LuaMethod("reSet", reSet),
            new LuaMethod("Refresh", Refresh),
            new LuaMethod("ItemUpdated", ItemUpdated),
            new LuaMethod("AddItem", AddItem),
            new LuaMethod("AddItemAt", AddItemAt),
            new LuaMethod("Contains", Contains),
            new LuaMethod("IndexOf", IndexOf),
            new LuaMethod("RemoveItem", RemoveItem),
            new LuaMethod("RemoveItemAt", RemoveItemAt),
            new LuaMethod("MoveItemAt", MoveItemAt),
            new LuaMethod("ReplaceAll", ReplaceAll),
            new LuaMethod("ReplaceScriptAll", ReplaceScriptAll),
            new LuaMethod("ReplaceItemAt", ReplaceItemAt),
            new LuaMethod("Retain", Retain),
            new LuaMethod("Release", Release),
            new LuaMethod("CheckCleanUp", CheckCleanUp),
            new LuaMethod("CleanUp", CleanUp),
            new LuaMethod("New", _CreateWater_ScriptObjectDataProvider),
            new LuaMethod("GetClassType", GetClassType),
		};

		// The type exposes no fields or properties to Lua, so the field table is empty rather than
		// null.
		LuaField[] fields = new LuaField[0];

		// Passing DataProvider<object> as the base type registers the provider under that base, so
		// members registered for the base can resolve on these objects as well as the ones listed
		// here.
		LuaScriptMgr.RegisterLib(L, "Water.ScriptObjectDataProvider", typeof(Water.ScriptObjectDataProvider), regs, fields, typeof(Water.DataProvider<object>));
	}

	/// <summary>
	/// Each callback returns the number of values it pushed onto the Lua stack, following the Lua C
	/// function contract: 1 when a result is returned, 0 for void methods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_ScriptObjectDataProvider(IntPtr L)
	{
		// The stack height equals the number of arguments passed to New, so a bare call leaves it
		// at 0.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is bound, so any call to New with arguments falls
		// through to the error below.
		if (count == 0)
		{
			Water.ScriptObjectDataProvider obj = new Water.ScriptObjectDataProvider();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reports the wrong argument count to the calling script as a Lua error instead of
		// returning a value.
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.ScriptObjectDataProvider.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type, ignoring any arguments, so scripts can compare or reflect
		// on the bound type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaList(IntPtr L)
	{
		// The count includes the instance itself, because scripts call obj:GetLuaList(), which
		// passes obj as the first argument; a method taking one parameter therefore checks for 2.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must hold the provider instance; the type name string labels it when the slot
		// holds the wrong value.
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		List<object> o = obj.GetLuaList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		System.Collections.IList o = obj.GetList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetListCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		int o = obj.GetListCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetListItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		// Lua numbers arrive as doubles and the cast truncates toward zero, so an index of 2.7
		// becomes 2 and -1.5 becomes -1 before reaching the provider.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		object o = obj.GetListItem(arg0);
		// The result is typed object and may be any value, so it is pushed through PushVarObject
		// rather than PushObject.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelectIndexList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		List<int> o = obj.GetSelectIndexList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckDataIndexIsSelect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.CheckDataIndexIsSelect(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSelectIndexList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		// The selection list must already be a C# List<int> passed from Lua; slot 2 is converted
		// by cast, not built from a Lua table.
		List<int> arg0 = (List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<int>));
		obj.SetSelectIndexList(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSelectIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetSelectIndex(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int reSet(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		obj.reSet();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		obj.Refresh();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ItemUpdated(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		// Slot 2 is read as an untyped value, so numbers, strings, tables or C# objects all reach
		// ItemUpdated unchanged in kind.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.ItemUpdated(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.AddItem(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddItemAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		// AddItemAt takes the item first and the index second, the opposite of the index-first
		// order MoveItemAt uses; scripts must pass item, then position.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.AddItemAt(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		int o = obj.IndexOf(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.RemoveItem(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveItemAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Returns the removed element to Lua so the script can keep or reuse it.
		object o = obj.RemoveItemAt(arg0);
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveItemAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		// Slot 2 is the source index and slot 3 the target index, both truncated to int the same
		// way as the other index arguments.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.MoveItemAt(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		// ReplaceAll expects a C# List<object>, while ReplaceScriptAll below accepts a raw Lua
		// table; pick the binding that matches the value the script holds.
		List<object> arg0 = (List<object>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<object>));
		// The boolean in slot 3 is passed through unchanged as the provider's second argument.
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.ReplaceAll(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceScriptAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		// Slot 2 is handed over as a LuaTable reference, so the provider reads the table's
		// contents itself instead of receiving a converted list.
		LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.ReplaceScriptAll(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceItemAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// ReplaceItemAt pushes back whatever object the provider returns for the replaced slot.
		object o = obj.ReplaceItemAt(arg0, arg1);
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Retain(IntPtr L)
	{
		// Retain and Release are forwarded without checks, so the Lua side must balance its calls
		// for the provider's own count to stay correct.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		obj.Retain();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		obj.Release();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckCleanUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		// CheckCleanUp and CleanUp both take only the instance, and each callback forwards its
		// call to the provider method of the same name.
		obj.CheckCleanUp();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CleanUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ScriptObjectDataProvider obj = (Water.ScriptObjectDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptObjectDataProvider");
		obj.CleanUp();
		return 0;
	}

	/// <summary>
	/// Initialized once when the wrapper type loads and read only by GetClassType.
	/// </summary>
	static Type classType = typeof(Water.ScriptObjectDataProvider);
}
