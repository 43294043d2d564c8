/// <summary>
/// Exposes Water.ReqGem to Lua using the same callback pattern as the equipment wrapper. Register
/// binds the "Water.ReqGem" table with only New and GetClassType as methods, plus eight fields of
/// which only _config is writable. Each accessor reads the instance from stack slot 1 and raises a
/// Lua error when it is null. A missing instance on a table reads as an unknown member; on anything
/// else it reads as indexing nil. The constructor callback differs from the equipment one by taking
/// two numbers instead of three.
/// </summary>
public class Water_ReqGemWrap
{
	/// <summary>
	/// Computed once and returned as-is by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(Water.ReqGem);

	public static void Register(System.IntPtr L)
	{
		// The null entries make owned, Name, Color, IconPath, ReqStr, isMeetTheNeed and Desc
		// read-only from Lua; any assignment to them is unsupported by this table.
		LuaScriptMgr.RegisterLib(L, ("Water.ReqGem"), typeof(Water.ReqGem), new LuaMethod[] {new LuaMethod("New", _CreateWater_ReqGem), new LuaMethod("GetClassType", GetClassType) }, new LuaField[] { new LuaField("_config", get__config, set__config),new LuaField("owned", get_owned, null),new LuaField("Name", get_Name, null),new LuaField("Color", get_Color, null),new LuaField("IconPath", get_IconPath, null),new LuaField("ReqStr", get_ReqStr, null),new LuaField("isMeetTheNeed", get_isMeetTheNeed, null),new LuaField("Desc", get_Desc, null),}, typeof(Water.ReqContentBase));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWater_ReqGem(System.IntPtr L)
	{
		// New needs exactly two stack values; one or three arguments go to the error branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			// Both numbers are truncated, so 5.5 becomes 5. The second is kept as a long to
			// preserve its wider range.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
			System.Int64 arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			Water.ReqGem obj = new Water.ReqGem(arg0,arg1);
			// The constructed gem requirement is returned as one value.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Water.ReqGem.New");
		}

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
		// A slot-1 object of some other managed type makes this cast throw instead of reaching the
		// null guard.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqGem obj = (Water.ReqGem)o;

		if (obj == null)
		{
			// Table versus non-table decides which error text Lua sees.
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

		// The config object is pushed as a managed reference via PushObject.
		LuaScriptMgr.PushObject(L, obj._config);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_owned(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqGem obj = (Water.ReqGem)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name owned");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index owned on a nil value");
			}
		}

		// owned is pushed with PushObject, as _config is, while Name, Color, IconPath, ReqStr,
		// isMeetTheNeed and Desc go through Push.
		LuaScriptMgr.PushObject(L, obj.owned);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqGem obj = (Water.ReqGem)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Color(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqGem obj = (Water.ReqGem)o;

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
		Water.ReqGem obj = (Water.ReqGem)o;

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
	static int get_ReqStr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqGem obj = (Water.ReqGem)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ReqStr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ReqStr on a nil value");
			}
		}

		// ReqStr is read from the instance on every access and pushed as a single value.
		LuaScriptMgr.Push(L, obj.ReqStr);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMeetTheNeed(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqGem obj = (Water.ReqGem)o;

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
	static int get_Desc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqGem obj = (Water.ReqGem)o;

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
	static int set__config(System.IntPtr L)
	{
		// The setter repeats the getters' guard, so a missing instance fails before any
		// assignment.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqGem obj = (Water.ReqGem)o;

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

		// The value is taken from slot 3, not slot 2, and converted to Water.Config.GemData with
		// GetNetObject before it replaces the instance's _config.
		obj._config = (Water.Config.GemData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.GemData));
		return 0;
	}
}
