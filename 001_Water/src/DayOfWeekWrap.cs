/*
 * Exposes System.DayOfWeek to Lua as a library named "System.DayOfWeek". Register passes the enums
 * table to LuaScriptMgr.RegisterLib, and each named entry in it is a callback that pushes one enum
 * value onto the Lua stack. IntToEnum converts a numeric argument into the enum instead.
 */
using System;
using LuaInterface;
public class DayOfWeekWrap
{
    public static void Register(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "System.DayOfWeek", typeof(System.DayOfWeek), enums);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetSunday(IntPtr L)
    {
        LuaScriptMgr.Push(L, System.DayOfWeek.Sunday);
        // Returning 1 tells Lua that one result was left on the stack.
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetMonday(IntPtr L)
    {
        LuaScriptMgr.Push(L, System.DayOfWeek.Monday);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetTuesday(IntPtr L)
    {
        LuaScriptMgr.Push(L, System.DayOfWeek.Tuesday);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetWednesday(IntPtr L)
    {
        LuaScriptMgr.Push(L, System.DayOfWeek.Wednesday);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetThursday(IntPtr L)
    {
        LuaScriptMgr.Push(L, System.DayOfWeek.Thursday);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetFriday(IntPtr L)
    {
        LuaScriptMgr.Push(L, System.DayOfWeek.Friday);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetSaturday(IntPtr L)
    {
        LuaScriptMgr.Push(L, System.DayOfWeek.Saturday);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields a double and the cast truncates it, so 2.9 gives 2, which is
        // Tuesday. A value outside 0 to 6 is cast as is, because C# enum casts do not check range.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        System.DayOfWeek o = (System.DayOfWeek)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    /// <summary>
    /// Each string is the key Lua code uses to reach the matching callback.
    /// </summary>
    static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Sunday", GetSunday),
		new LuaMethod("Monday", GetMonday),
		new LuaMethod("Tuesday", GetTuesday),
		new LuaMethod("Wednesday", GetWednesday),
		new LuaMethod("Thursday", GetThursday),
		new LuaMethod("Friday", GetFriday),
		new LuaMethod("Saturday", GetSaturday),
		new LuaMethod("IntToEnum", IntToEnum),
	};
}
