/// <summary>
/// Exposes Water.ReqEquip to Lua through LuaScriptMgr. Register has to run on a Lua state before
/// scripts can use the "Water.ReqEquip" table, and it maps each Lua name to one of the static
/// callbacks below. Each callback gets only the state pointer, reads its arguments from the Lua
/// stack, and returns the number of values it pushed. The property accessors share a guard that
/// raises a Lua error when slot 1 does not resolve to an instance, while getWays and ShowGetWayView
/// resolve self through GetNetObjectSelf. Registration also passes Water.ReqContentBase as the base
/// type.
/// </summary>
public class Water_ReqEquipWrap
{
	/// <summary>
	/// Computed once when the class is initialised and handed back unchanged by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(Water.ReqEquip);

	public static void Register(System.IntPtr L)
	{
		// Only _config gets a setter; the other six fields pass null, so Lua can only read them.
		// These strings are the exact keys Lua code indexes, so renaming an entry here changes the
		// script-facing API.
		LuaScriptMgr.RegisterLib(L, ("Water.ReqEquip"), typeof(Water.ReqEquip), new LuaMethod[] {new LuaMethod ("getWays", getWays), new LuaMethod ("ShowGetWayView", ShowGetWayView), new LuaMethod("New", _CreateWater_ReqEquip), new LuaMethod("GetClassType", GetClassType) }, new LuaField[] { new LuaField("_config", get__config, set__config),new LuaField("OwnNum", get_OwnNum, null),new LuaField("Desc", get_Desc, null),new LuaField("Color", get_Color, null),new LuaField("IconPath", get_IconPath, null),new LuaField("NameWithColor", get_NameWithColor, null),new LuaField("isMeetTheNeed", get_isMeetTheNeed, null),}, typeof(Water.ReqContentBase));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWater_ReqEquip(System.IntPtr L)
	{
		// The stack size alone selects the path: New accepts exactly three values, and any other
		// count goes to the error branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			// Lua numbers are read as doubles and the casts truncate toward zero, so 2.9 becomes 2
			// for the first and third arguments. The second argument is kept as a 64-bit long.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
			System.Int64 arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			Water.ReqEquip obj = new Water.ReqEquip(arg0,arg1,arg2);
			// The new instance is the single result, matching the return of 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Water.ReqEquip.New");
		}

		// Zero results are reported on the error path.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__config(System.IntPtr L)
	{
		// The direct cast throws InvalidCastException if slot 1 holds a managed object of another
		// type. A null result falls into the guard below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message. A table means the name was looked up on
			// something that is not a wrapped instance, and any other type is reported as indexing
			// nil.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _config");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index _config on a nil value");
			}
		}

		// _config goes through PushObject as a managed object, whereas OwnNum, Desc and the other
		// read-only properties go through Push.
		LuaScriptMgr.PushObject(L, obj._config);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OwnNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name OwnNum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index OwnNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.OwnNum);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Desc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Desc");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Desc);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Color(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Color");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Color);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IconPath(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IconPath");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IconPath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IconPath);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NameWithColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name NameWithColor");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index NameWithColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NameWithColor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMeetTheNeed(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isMeetTheNeed");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isMeetTheNeed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isMeetTheNeed);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__config(System.IntPtr L)
	{
		// Uses the same null guard as the getters, so assigning _config on a table or nil raises
		// the same two errors.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _config");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index _config on a nil value");
			}
		}

		// The new value comes from slot 3, with slot 2 left unread. GetNetObject converts it to
		// Water.Config.EquipData before it is stored on the instance.
		obj._config = (Water.Config.EquipData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.EquipData));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getWays(System.IntPtr L)
	{
		// Exactly two stack values are expected: the instance in slot 1 and a number in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ReqEquip obj = (Water.ReqEquip)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ReqEquip");
		// The number is truncated to an int before the call, so 3.7 is passed as 3.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IList<Water.ItemGetWayBase> o = obj.getWays(arg0);
		// The list from getWays is handed back through PushObject as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowGetWayView(System.IntPtr L)
	{
		// Only self is expected. Nothing is pushed, so the call returns no values to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ReqEquip obj = (Water.ReqEquip)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ReqEquip");
		obj.ShowGetWayView();
		return 0;
	}
}
