/*
 * Makes Water.WaterStateIntLua usable from Lua scripts, registering it under
 * "Water.WaterStateIntLua" with Water.WaterStateBase passed as its base type. New builds an
 * instance from a single Lua table, Value is exposed for reading only, and Dispose is forwarded to
 * the C# object. Each callback reads arguments from the Lua stack and returns the count of values
 * it pushed.
 */
using System;
using LuaInterface;

public class Water_WaterStateIntLuaWrap
{
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Dispose", Dispose),
            new LuaMethod("New", _CreateWater_WaterStateIntLua),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("Value", get_Value, null),
        };

        // Water.WaterStateBase is given as the base type, tying this registration to the class
        // wrapped in Water_WaterStateBaseWrap.
        LuaScriptMgr.RegisterLib(L, "Water.WaterStateIntLua", typeof(Water.WaterStateIntLua), regs, fields, typeof(Water.WaterStateBase));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateWater_WaterStateIntLua(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Exactly one argument is accepted; zero or two or more arguments fall through to the
        // error below.
        if (count == 1)
        {
            // Slot 1 is read as a Lua table and passed straight to the WaterStateIntLua
            // constructor.
            LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 1);
            Water.WaterStateIntLua obj = new Water.WaterStateIntLua(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: Water.WaterStateIntLua.New");
        return 0;
    }

    static Type classType = typeof(Water.WaterStateIntLua);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Value(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.WaterStateIntLua obj = (Water.WaterStateIntLua)o;

        // The error wording depends on what occupies slot 1: a table gives "unknown member name",
        // anything else gives a nil-index message.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Value");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Value on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.Value);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Dispose(IntPtr L)
    {
        // Only the receiver is expected, so Dispose called with any extra argument fails the count
        // check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Water.WaterStateIntLua obj = (Water.WaterStateIntLua)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.WaterStateIntLua");
        obj.Dispose();
        return 0;
    }
}
