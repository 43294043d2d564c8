/*
 * Exposes Water.ScriptDataProvider to Lua: Register collects name/callback pairs and hands them to
 * LuaScriptMgr.RegisterLib under the name "Water.ScriptDataProvider", with
 * Water.DataProvider<LuaTable> named as the base type. Every instance callback follows the same
 * path: it checks the argument count, takes the target object from stack slot 1, reads the
 * remaining arguments from slot 2 upward, calls the matching method, and pushes at most one
 * result. The int each callback returns is the number of values left for Lua, so 1 follows a push
 * and 0 means the call yields nothing. LuaDataProvider is only an alias for LuaTable, so item
 * arguments and results are Lua tables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;
using LuaDataProvider = LuaInterface.LuaTable;

//wrap class
public class Water_ScriptDataProviderWrap 
{
	/// <summary>
	/// The strings in regs are the names Lua code calls, so renaming one here changes the Lua-side
	/// API even though the C# method keeps its own name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New maps to the constructor callback and GetClassType to the Type lookup; every other
		// entry calls an instance method of the same name on the object.
		LuaMethod[] regs = new LuaMethod[]{
			  new LuaMethod("GetLuaList", GetLuaList),
			  new LuaMethod("GetLuaTableList", GetLuaTableList),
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
			  new LuaMethod("New", _CreateWater_ScriptDataProvider),
			  new LuaMethod("GetClassType", GetClassType),
	  };

		// Left empty, so no fields or properties of the class are registered for Lua, and its
		// state is reached only through the methods listed above.
		LuaField[] fields = new LuaField[]{
		};

		// The last argument names the base type for this registration; the ScriptEasyTouch wrapper
		// passes System.Object in the same position.
		LuaScriptMgr.RegisterLib(L, "Water.ScriptDataProvider", typeof(Water.ScriptDataProvider), regs, fields, typeof(Water.DataProvider<LuaTable>));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateWater_ScriptDataProvider(IntPtr L)
	{
		// lua_gettop gives the number of values on the Lua stack, which here equals the number of
		// arguments New received.
		int count = LuaDLL.lua_gettop(L);

        // Only the parameterless constructor is bound: New() returns a fresh object, while any
        // call with arguments, such as New(5), falls through to the error below.
        if (count == 0)
        {
            Water.ScriptDataProvider obj = new Water.ScriptDataProvider();
            // The new C# instance is pushed onto the Lua stack, and returning 1 tells Lua that one
            // value was pushed.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: Water.ScriptDataProvider.New");
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
    {
        // classType is the static field at the bottom of the class, so Lua receives
        // typeof(Water.ScriptDataProvider) without needing an instance, whatever arguments were
        // passed.
        LuaScriptMgr.Push(L, classType);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLuaList(IntPtr L)
    {
        // The expected counts in this class include the receiver: a Lua call obj:GetLuaList()
        // places obj at slot 1, so a count of 1 means the method takes no real argument and a
        // count of 2 means one real argument.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Slot 1 holds the receiver in every instance callback here, which is why the real
        // arguments are always read from slot 2 onward.
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        List<LuaDataProvider> o = obj.GetLuaList();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLuaTableList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        List<LuaDataProvider> o = obj.GetLuaTableList();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        System.Collections.IList o = obj.GetList();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetListCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        int o = obj.GetListCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetListItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        // The Lua number is cast to int, which truncates toward zero, so an index of 2.9 arrives
        // as 2 and -0.5 as 0; the wrapper adds no offset, so the value reaches GetListItem exactly
        // as Lua wrote it apart from that truncation.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        LuaDataProvider o = obj.GetListItem(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSelectIndexList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        List<int> o = obj.GetSelectIndexList();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CheckDataIndexIsSelect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        bool o = obj.CheckDataIndexIsSelect(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSelectIndexList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        // The selection list is fetched as a .NET List<int> object through GetNetObject, not read
        // as a Lua table through GetLuaTable; a list returned by GetSelectIndexList is a value of
        // that type.
        List<int> arg0 = (List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<int>));
        obj.SetSelectIndexList(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSelectIndex(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.SetSelectIndex(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int reSet(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        obj.reSet();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Refresh(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        obj.Refresh();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ItemUpdated(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        // The item is taken from slot 2 as a LuaTable reference and passed straight on, as in
        // AddItem, Contains, IndexOf and RemoveItem below.
        LuaDataProvider arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        obj.ItemUpdated(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        LuaDataProvider arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        obj.AddItem(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddItemAt(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        LuaDataProvider arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        // Arguments are read in Lua call order: obj:AddItemAt(item, 3) gives arg0 = the table and
        // arg1 = 3, the same order as the C# parameters.
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.AddItemAt(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Contains(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        LuaDataProvider arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        bool o = obj.Contains(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IndexOf(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        LuaDataProvider arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        int o = obj.IndexOf(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        LuaDataProvider arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        obj.RemoveItem(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveItemAt(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // The LuaDataProvider returned by RemoveItemAt is pushed, so Lua receives it as the call's
        // single result.
        LuaDataProvider o = obj.RemoveItemAt(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MoveItemAt(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        // Both indices are truncated like the one in GetListItem, and obj:MoveItemAt(1, 4) passes
        // 1 as the first parameter and 4 as the second.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.MoveItemAt(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceAll(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        // Unlike ReplaceScriptAll, which reads one Lua table from slot 2, the items here are
        // fetched as a .NET List<LuaDataProvider> object; a list from GetLuaList or
        // GetLuaTableList has that type.
        List<LuaDataProvider> arg0 = (List<LuaDataProvider>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<LuaDataProvider>));
        // The flag in slot 3 is read as a boolean and passed through unchanged as the second
        // parameter, in both ReplaceAll and ReplaceScriptAll.
        bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
        obj.ReplaceAll(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceScriptAll(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        LuaDataProvider arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
        obj.ReplaceScriptAll(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceItemAt(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        LuaDataProvider arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        // The table comes first and the truncated index second, and whatever LuaDataProvider
        // ReplaceItemAt returns is pushed back as the single result.
        LuaDataProvider o = obj.ReplaceItemAt(arg0, arg1);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Retain(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        // Retain, Release, CheckCleanUp and CleanUp take only the receiver; the wrapper keeps no
        // count of its own, so the order of these calls from Lua reaches the object unchanged.
        obj.Retain();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Release(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        obj.Release();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CheckCleanUp(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        obj.CheckCleanUp();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CleanUp(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.ScriptDataProvider obj = (Water.ScriptDataProvider)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ScriptDataProvider");
        obj.CleanUp();
        return 0;
    }
    /// <summary>
    /// A static field holding the class's Type, read by GetClassType and shared by all calls.
    /// </summary>
    static Type classType = typeof(Water.ScriptDataProvider);	
}
