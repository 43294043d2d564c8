/*
 * Exposes Water.ReqHallow to Lua scripts. Register gives LuaScriptMgr a table of callable methods
 * and a table of fields under the name "Water.ReqHallow", with Water.ReqContentBase as the base
 * type. Each field pairs a getter callback with an optional setter. Every callback reads its
 * arguments from the Lua stack and returns how many results it pushed back. Only _config has a
 * setter, so the other seven fields can only be read from Lua.
 */
using System;
using LuaInterface;

public class Water_ReqHallowWrap
{
    public Water_ReqHallowWrap()
	{
	}
	
	public static void Register(System.IntPtr L)
	{
		
		// Only New and GetClassType are added as methods here. Any other behaviour Lua scripts see
		// must come through the fields or the registered base type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_ReqHallow),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Passing null as the second callback leaves that field without a write handler. Only
		// _config gets one.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("_config", get__config, set__config),
			new LuaField("OwnNum", get_OwnNum, null),
			new LuaField("Color", get_Color, null),
			new LuaField("IconPath", get_IconPath, null),
			new LuaField("NameWithColor", get_NameWithColor, null),
			new LuaField("isMeetTheNeed", get_isMeetTheNeed, null),
			new LuaField("ReqStr", get_ReqStr, null),
			new LuaField("Desc", get_Desc, null),
		};
		Type baseType = typeof(Water.ReqContentBase);
		LuaScriptMgr.RegisterLib(L, "Water.ReqHallow", typeof(Water.ReqHallow), regs, fields, baseType);
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_ReqHallow(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		// Exactly two arguments are accepted. Any other count, including zero, ends in the error
		// below, not in a default constructor call.
		if (count == 2)
		{
			// Lua numbers arrive as double, and the casts truncate toward zero. For example,
			// New(3.9, 12.0) builds ReqHallow(3, 12).
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			Water.ReqHallow obj = new Water.ReqHallow(arg0,arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.ReqHallow.New");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached typeof(Water.ReqHallow) stored in classType, so no Type lookup happens
		// per call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__config(IntPtr L)
	{
		// Stack slot 1 holds the object being indexed. A null here means either a Lua table with
		// no backing ReqHallow, reported as an unknown member, or nil or another value, reported
		// as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;
		
		if (obj == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _config on a nil value");
			}
		}
		
		// _config goes out through PushObject, while the other getters in this class use Push with
		// the property value.
		LuaScriptMgr.PushObject(L, obj._config);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OwnNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;

        if (obj == null)
        {
            LuaTypes lt = LuaDLL.lua_type(L, 1);

            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OwnNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OwnNum on a nil value");
            }
        }

        // Same self check as get__config. Only the property read and the member name in the
        // messages change.
        LuaScriptMgr.Push(L, obj.OwnNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Color(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;

        if (obj == null)
        {
            LuaTypes lt = LuaDLL.lua_type(L, 1);

            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Color");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.Color);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IconPath(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;

        if (obj == null)
        {
            LuaTypes lt = LuaDLL.lua_type(L, 1);

            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IconPath");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IconPath on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.IconPath);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NameWithColor(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;

        if (obj == null)
        {
            LuaTypes lt = LuaDLL.lua_type(L, 1);

            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NameWithColor");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NameWithColor on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.NameWithColor);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isMeetTheNeed(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;

        if (obj == null)
        {
            LuaTypes lt = LuaDLL.lua_type(L, 1);

            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name isMeetTheNeed");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index isMeetTheNeed on a nil value");
            }
        }

        // The isMeetTheNeed value is pushed as whatever Push overload matches its C# type. Its
        // computation lives in Water.ReqHallow.
        LuaScriptMgr.Push(L, obj.isMeetTheNeed);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ReqStr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;

        if (obj == null)
        {
            LuaTypes lt = LuaDLL.lua_type(L, 1);

            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ReqStr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ReqStr on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.ReqStr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Desc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;

        if (obj == null)
        {
            LuaTypes lt = LuaDLL.lua_type(L, 1);

            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Desc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.Desc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__config(IntPtr L)
	{
		// Uses the same self check as the getters, so a nil or table receiver fails before
		// anything is written.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHallow obj = (Water.ReqHallow)o;
		
		if (obj == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _config on a nil value");
			}
		}
		
		// Slot 2 is skipped and the new value comes from slot 3. GetNetObject is asked for a
		// HallowsData, and the result is cast to that type before being stored.
		obj._config = (Water.Config.HallowsData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.HallowsData));
		// Returns zero because an assignment pushes nothing back to Lua.
		return 0;
	}
	
	/// <summary>
	/// Shared by GetClassType and set once when the class is first used.
	/// </summary>
	static Type classType = typeof(Water.ReqHallow);
}
