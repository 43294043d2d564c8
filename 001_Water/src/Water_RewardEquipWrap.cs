/*
 * Exposes Water.RewardEquip to Lua, passing Water.RewardContentBase to RegisterLib as its base
 * type. This wrapper adds a two-argument constructor, GetClassType and its own field table, and
 * its accessors use the same slot-1 guard as the base wrapper before reading or writing a member.
 */
using System;
using LuaInterface;

public class Water_RewardEquipWrap
{

    /// <summary>
    /// IconPath, Color, name and Desc are registered again here, each with a null setter, so this
    /// table gives Lua only getters for them, even though the base table has setters for all four.
    /// Star is the only field with a setter here.
    /// </summary>
    public static void Register(IntPtr L)
    {
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_RewardEquip),
            new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("IconPath", get_IconPath, null),
			new LuaField("Color", get_Color, null),
			new LuaField("name", get_name, null),
			new LuaField("Desc", get_Desc, null),
			new LuaField("Star", get_Star, set_Star),
		};

		// Naming typeof(Water.RewardContentBase) as the base type links this class to the base
		// wrapper's registration, instead of the typeof(object) that the base wrapper passes.
		LuaScriptMgr.RegisterLib(L, "Water.RewardEquip", typeof(Water.RewardEquip), regs, fields, typeof(Water.RewardContentBase));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_RewardEquip(IntPtr L)
	{
		// Only a two-argument call builds a RewardEquip, an int then a long, with no ItemType
		// argument as in the base class's New. Any other count ends in a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			// Doubles are truncated toward zero, so New(7.5, 100) passes 7 and 100.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			Water.RewardEquip obj = new Water.RewardEquip(arg0,arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			return LuaDLL.luaL_error(L, "invalid arguments to method: Water.RewardEquip.New");
		}
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(Water.RewardEquip);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconPath(IntPtr L)
	{
		// Yields null when slot 1 holds no C# object, and the guard below then raises the table or
		// nil error instead of touching the member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardEquip obj = (Water.RewardEquip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name IconPath");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IconPath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IconPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Color(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardEquip obj = (Water.RewardEquip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name Color");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardEquip obj = (Water.RewardEquip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name name");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardEquip obj = (Water.RewardEquip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name Desc");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardEquip obj = (Water.RewardEquip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name Star");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.RewardEquip obj = (Water.RewardEquip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
			   return LuaDLL.luaL_error(L, "unknown member name Star");
            }
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}
		}

		// The value assigned from Lua comes from slot 3 and is truncated to int, so 4.9 stores 4.
		// Returning 0 pushes no result.
		obj.Star = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
