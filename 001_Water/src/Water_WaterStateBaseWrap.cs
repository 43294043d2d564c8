/*
 * Makes Water.WaterStateBase usable from Lua scripts. Register gathers the method callbacks and
 * the IsDirty accessor pair and hands them to LuaScriptMgr under the Lua name
 * "Water.WaterStateBase", with object as the base type. Each callback reads its arguments from the
 * Lua stack, calls the matching C# member, and returns how many values it pushed back. Register
 * has to run on a Lua state before scripts there can call these members.
 */
using System;
using LuaInterface;

public class Water_WaterStateBaseWrap
{
    public static void Register(IntPtr L)
    {
        // Each Lua-visible name is bound to the static callback that services it; "New" maps to
        // the constructor wrapper.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("AddStateDependency", AddStateDependency),
            new LuaMethod("RemoveStateDependency", RemoveStateDependency),
            new LuaMethod("New", _CreateWater_WaterStateBase),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("IsDirty", get_IsDirty, set_IsDirty),
        };

        // The base type of object means no wrapped parent members are chained in for this class.
        LuaScriptMgr.RegisterLib(L, "Water.WaterStateBase", typeof(Water.WaterStateBase), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateWater_WaterStateBase(IntPtr L)
    {
        // Only the zero-argument form is accepted, so New(x) with any argument ends in the error
        // below instead of building an object.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            Water.WaterStateBase obj = new Water.WaterStateBase();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // The return of 0 only satisfies the callback signature after the error is raised.
        LuaDLL.luaL_error(L, "invalid arguments to method: Water.WaterStateBase.New");
        return 0;
    }

    /// <summary>
    /// Cached once, so every GetClassType call pushes the same Type value.
    /// </summary>
    static Type classType = typeof(Water.WaterStateBase);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsDirty(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.WaterStateBase obj = (Water.WaterStateBase)o;

        // A missing object is reported two ways: a table at slot 1 means an unknown member name,
        // while anything else is treated as indexing a nil value.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsDirty");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsDirty on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.IsDirty);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsDirty(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.WaterStateBase obj = (Water.WaterStateBase)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsDirty");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsDirty on a nil value");
            }
        }

        // The new value is read from slot 3, with the target at slot 1 and slot 2 left unread.
        obj.IsDirty = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddStateDependency(IntPtr L)
    {
        // Exactly two stack values are required: the receiver at slot 1 and the dependency at slot
        // 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.WaterStateBase obj = (Water.WaterStateBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaterStateBase");
        // The dependency must convert to WaterStateBase, so any subclass instance pushed from Lua
        // is accepted here.
        Water.WaterStateBase arg0 = (Water.WaterStateBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.WaterStateBase));
        obj.AddStateDependency(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveStateDependency(IntPtr L)
    {
        // The same two-slot layout as AddStateDependency applies, with the receiver first and the
        // dependency to drop second.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Water.WaterStateBase obj = (Water.WaterStateBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaterStateBase");
        Water.WaterStateBase arg0 = (Water.WaterStateBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.WaterStateBase));
        obj.RemoveStateDependency(arg0);
        return 0;
    }
}
