/*
 * Exposes Water.ScriptEasyTouch to Lua under "Water.ScriptEasyTouch", with System.Object as the
 * registered base type. Apart from New, every callback calls a static member, so no receiver is
 * read: each set callback takes a Lua function from slot 1 and passes it on, each clear callback
 * accepts no arguments, and GetCurrentCamera returns a Camera. The only state the wrapper itself
 * holds is the Type used by GetClassType.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;
using LuaDataProvider = LuaInterface.LuaTable;

//wrap class
public class Water_ScriptEasyTouchWrap 
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			  new LuaMethod("setEasyTouchSimpleTap", setEasyTouchSimpleTap),
			  new LuaMethod("setEasyTouchUITap", setEasyTouchUITap),
			  new LuaMethod("clearEasyTouchSimpleTap", clearEasyTouchSimpleTap),
			  new LuaMethod("setEasyTouchDragTap", setEasyTouchDragTap),
			  new LuaMethod("clearEasyTouchDragTab", clearEasyTouchDragTab),
			  new LuaMethod("setEasyTouchDragOnObject", setEasyTouchDragOnObject),
			  new LuaMethod("setEasyTouchUITouchUP", setEasyTouchUITouchUP),
			  new LuaMethod("clearEasyTouchUITouchUP", clearEasyTouchUITouchUP),
			  new LuaMethod("clearEasyTouchDragOnObject", clearEasyTouchDragOnObject),
			  new LuaMethod("GetCurrentCamera", GetCurrentCamera),
			  new LuaMethod("New", _CreateWater_ScriptEasyTouch),
			  new LuaMethod("GetClassType", GetClassType),
	  };

		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "Water.ScriptEasyTouch", typeof(Water.ScriptEasyTouch), regs, fields, typeof(System.Object));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateWater_ScriptEasyTouch(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

        // Only New() with zero arguments creates an instance; any argument count above zero
        // reaches the error below.
        if (count == 0)
        {
            Water.ScriptEasyTouch obj = new Water.ScriptEasyTouch();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: Water.ScriptEasyTouch.New");
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int setEasyTouchSimpleTap(IntPtr L)
    {
        // Because the target is static, slot 1 holds the callback itself, so Lua calls this with a
        // dot, as in Water.ScriptEasyTouch.setEasyTouchSimpleTap(f); a colon call adds the class
        // table as a second value, and the count is no longer 1.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
        Water.ScriptEasyTouch.setEasyTouchSimpleTap(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int setEasyTouchUITap(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
        Water.ScriptEasyTouch.setEasyTouchUITap(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int clearEasyTouchSimpleTap(IntPtr L)
    {
        // Zero arguments are expected, so passing the earlier function back in does not match the
        // checked count.
        LuaScriptMgr.CheckArgsCount(L, 0);
        Water.ScriptEasyTouch.clearEasyTouchSimpleTap();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int setEasyTouchDragTap(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
        Water.ScriptEasyTouch.setEasyTouchDragTap(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int clearEasyTouchDragTab(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        // Lua must use the exact registered name, clearEasyTouchDragTab, which differs in its last
        // letter from setEasyTouchDragTap.
        Water.ScriptEasyTouch.clearEasyTouchDragTab();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int setEasyTouchDragOnObject(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
        Water.ScriptEasyTouch.setEasyTouchDragOnObject(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int setEasyTouchUITouchUP(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
        Water.ScriptEasyTouch.setEasyTouchUITouchUP(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int clearEasyTouchUITouchUP(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Water.ScriptEasyTouch.clearEasyTouchUITouchUP();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int clearEasyTouchDragOnObject(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Water.ScriptEasyTouch.clearEasyTouchDragOnObject();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurrentCamera(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Camera o = Water.ScriptEasyTouch.GetCurrentCamera();
        // Casting to UnityEngine.Object selects the Push overload for Unity objects, so the Camera
        // reaches Lua as a Unity object reference.
        LuaScriptMgr.Push(L, (Object)o);
        return 1;
    }
    /// <summary>
    /// A static field holding the Type that GetClassType pushes, shared by all calls.
    /// </summary>
    static Type classType = typeof(Water.ScriptEasyTouch);	
}
