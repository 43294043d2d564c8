/*
 * Exposes Water.BaseList, a Unity list component, to Lua scripts by registering static C#
 * callbacks under the Lua name "Water.BaseList". Each callback reads its arguments from the Lua
 * stack, casts them to the expected .NET types, calls the matching BaseList member, and pushes any
 * result back. Fields are reached through getter and setter pairs, and methods take the instance
 * as their first argument. Register must run before Lua code uses the type, and the static
 * classType field it relies on is set before any callback runs.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;

/// <summary>
/// Holds only static members, so nothing here keeps per-list state; every value read or written
/// lives on the BaseList instance that Lua passes in.
/// </summary>
public class Water_BaseListWrap
{
    /// <summary>
    /// Builds the method table and the field table, then hands both to LuaScriptMgr.RegisterLib
    /// together with the wrapped type and Water.UIBaseComponent as the base type.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs the name Lua code will call with the callback below; "New" and "__eq"
        // route to the constructor stub and to Lua_Eq instead of same-named methods.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("showListWithTimeInterval", showListWithTimeInterval),
            new LuaMethod("setDataProviderAndGoIndex", setDataProviderAndGoIndex),
            new LuaMethod("GetItemByDataIndex", GetItemByDataIndex),
            new LuaMethod("GetItemByShowIndex", GetItemByShowIndex),
            new LuaMethod("GetSelectListItem", GetSelectListItem),
            new LuaMethod("CheckAllItemIsBeSelect", CheckAllItemIsBeSelect),
            new LuaMethod("Dispose", Dispose),
            new LuaMethod("SetListInit", SetListInit),
            new LuaMethod("SetMultipleListInit", SetMultipleListInit),
            new LuaMethod("SetScriptListInit", SetScriptListInit),
            new LuaMethod("SetScriptMultipleListInit", SetScriptMultipleListInit),
            new LuaMethod("addChildFromPrefab", addChildFromPrefab),
            new LuaMethod("RefreshDisplay", RefreshDisplay),
            new LuaMethod("SetDataToList", SetDataToList),
            new LuaMethod("New", _CreateWater_BaseList),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each field gets a getter and an optional setter; Select_Multiple is given a null setter,
        // so Lua can read it but this table offers no way to assign it.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("ItemList", get_ItemList, set_ItemList),
            new LuaField("OnListItemSelectChange", get_OnListItemSelectChange, set_OnListItemSelectChange),
            new LuaField("OnListItemSelectChangeScript", get_OnListItemSelectChangeScript, set_OnListItemSelectChangeScript),
            new LuaField("SelectIndexList", get_SelectIndexList, set_SelectIndexList),
            new LuaField("Select_Num", get_Select_Num, set_Select_Num),
            new LuaField("insertAtFront", get_insertAtFront, set_insertAtFront),
            new LuaField("isDynamic", get_isDynamic, set_isDynamic),
            new LuaField("Item_Prefab", get_Item_Prefab, set_Item_Prefab),
            new LuaField("Select_Multiple", get_Select_Multiple, null),
            new LuaField("ItemShowMax", get_ItemShowMax, set_ItemShowMax),
            new LuaField("DataProvider", get_DataProvider, set_DataProvider),
        };

        // The Lua name, the .NET type, both tables and the base type must agree with the callbacks
        // below; renaming a callback without updating these tables breaks the binding.
        LuaScriptMgr.RegisterLib(L, "Water.BaseList", typeof(Water.BaseList), regs, fields, typeof(Water.UIBaseComponent));
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute marks each static method as usable from native Lua code,
    /// which ahead-of-time compiled runtimes need for these callbacks to be invoked at all.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateWater_BaseList(IntPtr L)
    {
        // Calling Water.BaseList.New from Lua always raises an error here, so scripts can only use
        // BaseList instances that reach Lua by other means.
        LuaDLL.luaL_error(L, "Water.BaseList class does not have a constructor function");
        return 0;
    }

    /// <summary>
    /// Returns the wrapped System.Type, taken from the static classType field, as the single Lua
    /// result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Every callback returns the number of values it pushed onto the Lua stack, which is one
        // here.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Reads the ItemList field of the instance at stack slot 1, the object being indexed, and
    /// pushes it as one Lua value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ItemList(IntPtr L)
    {
        // GetLuaObject fetches the object at slot 1; a non-BaseList object there makes the cast
        // throw, while a value with no .NET object behind it leaves o null.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        // When o is null, the code inspects the raw Lua type to choose the error text: a plain
        // table means the key is simply unknown, anything else means a nil value is being indexed.
        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // luaL_error raises a Lua error and does not return normally, so the dereference of o
            // below is reached only with a non-null instance.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ItemList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ItemList on a nil value");
            }
        }

        // ItemList is pushed with PushObject as a .NET object reference, so Lua receives the list
        // itself and not a table copy of its items.
        LuaScriptMgr.PushObject(L, o.ItemList);
        return 1;
    }

    /// <summary>
    /// Same null check and error selection as get_ItemList, then pushes the current
    /// OnListItemSelectChange delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnListItemSelectChange(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OnListItemSelectChange");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OnListItemSelectChange on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.OnListItemSelectChange);
        return 1;
    }

    /// <summary>
    /// Pushes the LuaFunction stored in OnListItemSelectChangeScript, the script-side counterpart
    /// of the delegate above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnListItemSelectChangeScript(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OnListItemSelectChangeScript");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OnListItemSelectChangeScript on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.OnListItemSelectChangeScript);
        return 1;
    }

    /// <summary>
    /// Pushes SelectIndexList as an object reference, like ItemList.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SelectIndexList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SelectIndexList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SelectIndexList on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, o.SelectIndexList);
        return 1;
    }

    /// <summary>
    /// Pushes the integer Select_Num.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Select_Num(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Select_Num");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Select_Num on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.Select_Num);
        return 1;
    }

    /// <summary>
    /// Pushes the boolean insertAtFront flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_insertAtFront(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name insertAtFront");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index insertAtFront on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.insertAtFront);
        return 1;
    }

    /// <summary>
    /// Pushes the boolean isDynamic flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isDynamic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name isDynamic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index isDynamic on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.isDynamic);
        return 1;
    }

    /// <summary>
    /// Pushes the Item_Prefab Transform.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Item_Prefab(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Item_Prefab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Item_Prefab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.Item_Prefab);
        return 1;
    }

    /// <summary>
    /// Pushes Select_Multiple, the only field here with a getter and no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Select_Multiple(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Select_Multiple");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Select_Multiple on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.Select_Multiple);
        return 1;
    }

    /// <summary>
    /// Pushes the integer ItemShowMax.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ItemShowMax(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ItemShowMax");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ItemShowMax on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.ItemShowMax);
        return 1;
    }

    /// <summary>
    /// Pushes DataProvider as an object reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DataProvider(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name DataProvider");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index DataProvider on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, o.DataProvider);
        return 1;
    }

    /// <summary>
    /// Assigns ItemList on the instance at slot 1, using the same null check and error messages as
    /// the getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ItemList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ItemList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ItemList on a nil value");
            }
        }

        // Setters read the new value from slot 3 because a field assignment reaches C# as (object,
        // key, value), leaving the key in slot 2 unused.
        o.ItemList = (List<Water.BaseListItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<Water.BaseListItem>));
        return 0;
    }

    /// <summary>
    /// Accepts either a Lua function or an existing Action&lt;object&gt; as the new
    /// selection-change handler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnListItemSelectChange(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OnListItemSelectChange");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OnListItemSelectChange on a nil value");
            }
        }
        // The Lua type of the value in slot 3 decides the branch: anything other than a function
        // is treated as a .NET delegate and cast to Action<object>.
        LuaTypes funcType = LuaDLL.lua_type(L, 3);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            o.OnListItemSelectChange = (Action<System.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<System.Object>));
        }
        else
        {
            // A Lua function is wrapped in a C# lambda so that BaseList can invoke it as an
            // ordinary Action<object>.
            LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);

            // The lambda captures both func and the state pointer L from this setter call, and
            // uses them every time the handler fires.
            o.OnListItemSelectChange = (param0) =>
            {
                // BeginPCall returns the stack top to restore; the argument is pushed, PCall runs
                // the function with one argument, and EndPCall returns the stack to that saved
                // top.
                int top = func.BeginPCall();
                LuaScriptMgr.PushVarObject(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        return 0;
    }

    /// <summary>
    /// Stores the Lua function from slot 3 directly as a LuaFunction, with no delegate wrapper,
    /// unlike set_OnListItemSelectChange.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnListItemSelectChangeScript(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OnListItemSelectChangeScript");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OnListItemSelectChangeScript on a nil value");
            }
        }

        o.OnListItemSelectChangeScript = LuaScriptMgr.GetLuaFunction(L, 3);
        return 0;
    }

    /// <summary>
    /// Replaces SelectIndexList with the List&lt;int&gt; object found in slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SelectIndexList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SelectIndexList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SelectIndexList on a nil value");
            }
        }

        o.SelectIndexList = (List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<System.Int32>));
        return 0;
    }

    /// <summary>
    /// Assigns Select_Num from the Lua number in slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Select_Num(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Select_Num");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Select_Num on a nil value");
            }
        }

        // Lua numbers arrive as double and the int cast truncates toward zero, so 2.9 becomes 2
        // and -1.5 becomes -1.
        o.Select_Num = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Assigns insertAtFront from the boolean in slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_insertAtFront(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name insertAtFront");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index insertAtFront on a nil value");
            }
        }

        o.insertAtFront = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Assigns isDynamic from the boolean in slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isDynamic(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name isDynamic");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index isDynamic on a nil value");
            }
        }

        o.isDynamic = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Assigns Item_Prefab, reading slot 3 as a Unity object of type Transform.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Item_Prefab(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Item_Prefab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Item_Prefab on a nil value");
            }
        }

        o.Item_Prefab = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
        return 0;
    }

    /// <summary>
    /// Assigns ItemShowMax; as with Select_Num, a fractional Lua number is truncated, so 5.7 is
    /// stored as 5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ItemShowMax(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ItemShowMax");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ItemShowMax on a nil value");
            }
        }

        o.ItemShowMax = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Assigns DataProvider from the object in slot 3 cast to Water.IDataProvider.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DataProvider(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Water.BaseList o = (Water.BaseList)obj;

        if (o == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name DataProvider");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index DataProvider on a nil value");
            }
        }

        // A value that is not an IDataProvider makes this cast throw instead of storing anything.
        o.DataProvider = (Water.IDataProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.IDataProvider));
        return 0;
    }

    /// <summary>
    /// Instance methods follow one pattern: check the argument count, take self from slot 1, read
    /// the remaining arguments in order from slot 2, call the method, and push any result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int showListWithTimeInterval(IntPtr L)
    {
        // The count includes self, so three here means self plus the boolean and the integer; a
        // call with a different number of arguments is rejected before anything is read.
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
        // The interval argument is truncated to int like the numeric field setters.
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.showListWithTimeInterval(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Passes a data provider and an integer index together so BaseList receives both in one call
    /// rather than through the DataProvider field and a later call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int setDataProviderAndGoIndex(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        Water.IDataProvider arg0 = (Water.IDataProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.IDataProvider));
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.setDataProviderAndGoIndex(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Looks up one list item from an integer data index and pushes the BaseListItem it returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemByDataIndex(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Water.BaseListItem o = obj.GetItemByDataIndex(arg0);
        // The returned item is pushed as the single result whatever GetItemByDataIndex returns.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Same as GetItemByDataIndex but passes the argument to GetItemByShowIndex.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemByShowIndex(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Water.BaseListItem o = obj.GetItemByShowIndex(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Takes only self and returns the object array from GetSelectListItem.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSelectListItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        System.Object[] o = obj.GetSelectListItem();
        // PushArray hands the whole object[] to Lua as one value, so the callback returns 1
        // regardless of how many entries the array holds.
        LuaScriptMgr.PushArray(L, o);
        return 1;
    }

    /// <summary>
    /// Calls CheckAllItemIsBeSelect on self and pushes nothing, so Lua receives no return value
    /// from it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CheckAllItemIsBeSelect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        obj.CheckAllItemIsBeSelect();
        return 0;
    }

    /// <summary>
    /// Forwards to BaseList.Dispose with no other arguments and returns nothing to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Dispose(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        obj.Dispose();
        return 0;
    }

    /// <summary>
    /// Initialises the list from a .NET item type in slot 2 and a Transform in slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetListInit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        // GetTypeObject reads slot 2 as a System.Type, so the caller passes a type value and not
        // an instance.
        System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
        UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
        obj.SetListInit(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Variant of SetListInit that takes a List&lt;System.Type&gt; instead of a single type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetMultipleListInit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        List<System.Type> arg0 = (List<System.Type>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<System.Type>));
        UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
        obj.SetMultipleListInit(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Script-side variant: the item behaviour is a Lua function in slot 2 rather than a .NET type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetScriptListInit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
        UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
        obj.SetScriptListInit(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Script-side variant of SetMultipleListInit, taking a Lua table in slot 2 rather than a list
    /// of types.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetScriptMultipleListInit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 2);
        UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
        obj.SetScriptMultipleListInit(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Wraps a static method, so there is no self: all four stack slots are real arguments, namely
    /// a parent Transform, a TypePrefabAndCache, a string and an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int addChildFromPrefab(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 4);
        UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
        Water.BaseList.TypePrefabAndCache arg1 = (Water.BaseList.TypePrefabAndCache)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BaseList.TypePrefabAndCache));
        System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
        // The Transform returned by the static addChildFromPrefab is pushed back as the one
        // result.
        UnityEngine.Transform o = Water.BaseList.addChildFromPrefab(arg0, arg1, arg2, arg3);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Takes only self and calls RefreshDisplay.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RefreshDisplay(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        obj.RefreshDisplay();
        return 0;
    }

    /// <summary>
    /// Hands an arbitrary System.Collections.IList from slot 2 to SetDataToList.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetDataToList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.BaseList obj = (Water.BaseList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Water.BaseList");
        // Only a .NET object implementing IList is expected here; no conversion from a plain Lua
        // table is done in this callback.
        System.Collections.IList arg0 = (System.Collections.IList)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.IList));
        obj.SetDataToList(arg0);
        return 0;
    }

    /// <summary>
    /// Backs Lua's == operator for BaseList values by comparing them as UnityEngine.Object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns any value that is not a UnityEngine.Object into null, so two such
        // values compare equal.
        Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as Object;
        Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as Object;
        // This uses UnityEngine.Object's overloaded ==, under which a destroyed Unity object
        // compares equal to null.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Cached wrapped type pushed by GetClassType.
    /// </summary>
    static Type classType = typeof(Water.BaseList);
}
