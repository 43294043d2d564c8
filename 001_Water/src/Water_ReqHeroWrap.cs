/*
 * Exposes Water.ReqHero to Lua under the name "Water.ReqHero", with Water.ReqContentBase as the
 * registered base, through the same pattern of method and field tables. Unlike the hallow wrapper,
 * it adds two instance methods: getWays returns a list from the hero, and ShowGetWayView runs an
 * action with no result. Each getter and the _config setter first resolve the receiver from stack
 * slot 1 and raise a Lua error when it is missing. The constructor takes three numbers, and only
 * _config has a setter.
 */
using System;
using LuaInterface;
using System.Collections.Generic;


public class Water_ReqHeroWrap
{
    public Water_ReqHeroWrap()
	{
	}
	
	public static void Register(System.IntPtr L)
	{
		
		// getWays and ShowGetWayView are called with the object as the first argument, which is
		// why each checks its count including the receiver.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("getWays", getWays),
			new LuaMethod("ShowGetWayView", ShowGetWayView),
			new LuaMethod("New", _CreateWater_ReqHero),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		LuaField[] fields = new LuaField[]
		{
			new LuaField("_config", get__config, set__config),
			new LuaField("OwnNum", get_OwnNum, null),
			new LuaField("Name", get_Name, null),
			new LuaField("NameWithColor", get_NameWithColor, null),
			new LuaField("Color", get_Color, null),
			new LuaField("IconPath", get_IconPath, null),
			new LuaField("ReqStr", get_ReqStr, null),
			new LuaField("isMeetTheNeed", get_isMeetTheNeed, null),
			new LuaField("Desc", get_Desc, null),
		};
		Type baseType = typeof(Water.ReqContentBase);
		LuaScriptMgr.RegisterLib(L, "Water.ReqHero", typeof(Water.ReqHero), regs, fields, baseType);
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_ReqHero(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		// Requires exactly three arguments. Two or four arguments fall through to the error, since
		// no other overload is tried.
		if (count == 3)
		{
			// Each double is truncated toward zero before construction. New(2.0, 5.8, 100.0)
			// becomes ReqHero(2, 5, 100).
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
			Water.ReqHero obj = new Water.ReqHero(arg0,arg1,arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.ReqHero.New");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__config(IntPtr L)
	{
		// Slot 1 must resolve to a ReqHero. A table without a backing object and a nil value are
		// told apart only by the error text.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;
		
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
		
		// The config object is passed through PushObject, unlike the plain Push used for the other
		// properties.
		LuaScriptMgr.PushObject(L, obj._config);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OwnNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;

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

        // Same receiver check as get__config, repeated in every getter. Only the property read and
        // the member name in the messages differ.
        LuaScriptMgr.Push(L, obj.OwnNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Name(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;

        if (obj == null)
        {
            LuaTypes lt = LuaDLL.lua_type(L, 1);

            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Name");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.Name);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NameWithColor(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;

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
    static int get_Color(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;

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
        Water.ReqHero obj = (Water.ReqHero)o;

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
    static int get_ReqStr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;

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
    static int get_isMeetTheNeed(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;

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

        // isMeetTheNeed is read fresh on each access. Nothing is cached in this wrapper.
        LuaScriptMgr.Push(L, obj.isMeetTheNeed);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Desc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;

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
		// Fails before writing if the receiver is nil or a bare table, so _config is left
		// unchanged in those cases.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        Water.ReqHero obj = (Water.ReqHero)o;
		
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
		
		// The value sits in slot 3 because slot 2 is not read by this setter. It is fetched as a
		// Water.Config.HeroData and cast to that type.
		obj._config = (Water.Config.HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.HeroData));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getWays(IntPtr L)
	{
		// Counts the receiver, so a Lua call must supply the object plus one number. A wrong count
		// raises an error before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ReqHero obj = (Water.ReqHero)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ReqHero");
		// The single argument is truncated to int. For example, 4.6 becomes 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		IList<Water.ItemGetWayBase> o = obj.getWays(arg0);
		// The IList is handed back as one object through PushObject, so the call yields one
		// result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowGetWayView(IntPtr L)
	{
		// Only the receiver is expected, since ShowGetWayView takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ReqHero obj = (Water.ReqHero)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ReqHero");
		obj.ShowGetWayView();
		// Returns zero results because the C# method returns nothing.
		return 0;
	}
	
	static Type classType = typeof(Water.ReqHero);
}
