/// <summary>
/// Exposes Water.CoatServerData to Lua scripts through LuaScriptMgr. Register builds one table of
/// method callbacks and one table of field getter and setter callbacks and installs them under the
/// Lua name "Water.CoatServerData", with Water.BaseServerData as the base type. Each callback reads
/// its arguments from the Lua stack by position, calls the matching CoatServerData member, pushes
/// any result and returns how many values it pushed. The instance field accessors share one shape:
/// the object sits at stack index 1, a null object is reported as a Lua error, and setters read the
/// new value from index 3. Static calls such as InitCoats and GetAllAddExpFoods take no object, and
/// GetClassType answers from the cached classType field.
/// </summary>
public class Water_CoatServerDataWrap
{
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with its callback, so renaming a string here
		// changes the script-facing API even when the C# method stays the same; "New" is routed to
		// the constructor callback rather than to a method called New.
		LuaMethod[] arrLuaMethod = new LuaMethod[]
		{		
new LuaMethod("CompareTo", Water_CoatServerDataWrap.CompareTo),new LuaMethod("InitCoats", Water_CoatServerDataWrap.InitCoats),new LuaMethod("Update", Water_CoatServerDataWrap.Update),new LuaMethod("GetMainProp", Water_CoatServerDataWrap.GetMainProp),new LuaMethod("GetMainPropWithLevel", Water_CoatServerDataWrap.GetMainPropWithLevel),new LuaMethod("GetAdditionProp", Water_CoatServerDataWrap.GetAdditionProp),new LuaMethod("GetAdditionPropNum", Water_CoatServerDataWrap.GetAdditionPropNum),new LuaMethod("GetAdditionPropWithStar", Water_CoatServerDataWrap.GetAdditionPropWithStar),new LuaMethod("GetPropByType", Water_CoatServerDataWrap.GetPropByType),new LuaMethod("UseAddExpItem", Water_CoatServerDataWrap.UseAddExpItem),new LuaMethod("UpStarCoat", Water_CoatServerDataWrap.UpStarCoat),new LuaMethod("OneKeyUpgrade", Water_CoatServerDataWrap.OneKeyUpgrade),new LuaMethod("GetLevelUpReqExp", Water_CoatServerDataWrap.GetLevelUpReqExp),new LuaMethod("SimulateUplevelWithExp", Water_CoatServerDataWrap.SimulateUplevelWithExp),new LuaMethod("GetStarUpCostConfig", Water_CoatServerDataWrap.GetStarUpCostConfig),new LuaMethod("GetUpStarMaterials", Water_CoatServerDataWrap.GetUpStarMaterials),new LuaMethod("GetStarUpReqGold", Water_CoatServerDataWrap.GetStarUpReqGold),new LuaMethod("GetReqGold", Water_CoatServerDataWrap.GetReqGold),new LuaMethod("IsCanRedDotReminder", Water_CoatServerDataWrap.IsCanRedDotReminder),new LuaMethod("IsCanStarUp", Water_CoatServerDataWrap.IsCanStarUp),new LuaMethod("IsCanUpgrade", Water_CoatServerDataWrap.IsCanUpgrade),new LuaMethod("GetAllAddExpFoods", Water_CoatServerDataWrap.GetAllAddExpFoods),new LuaMethod("GetOneKeyUpLevelGold", Water_CoatServerDataWrap.GetOneKeyUpLevelGold),new LuaMethod("New", Water_CoatServerDataWrap._CreateWater_CoatServerData),new LuaMethod("GetClassType", Water_CoatServerDataWrap.GetClassType),		};

		// Entries with a null setter are read-only from Lua: the three Evt names, NextLevel,
		// NextStar, Name, NameWithTreasure, IconUrl and IsOpen; the other ten fields have both a
		// getter and a setter.
		LuaField[] arrLuaField = new LuaField[]
		{
new LuaField("EvtCoatLevelUpComplete", Water_CoatServerDataWrap.get_EvtCoatLevelUpComplete, null),new LuaField("EvtCoatStarUpComplete", Water_CoatServerDataWrap.get_EvtCoatStarUpComplete, null),new LuaField("EvtCoatOneKeyUpComplete", Water_CoatServerDataWrap.get_EvtCoatOneKeyUpComplete, null),new LuaField("hsd", Water_CoatServerDataWrap.get_hsd, Water_CoatServerDataWrap.set_hsd),new LuaField("id", Water_CoatServerDataWrap.get_id, Water_CoatServerDataWrap.set_id),new LuaField("Config", Water_CoatServerDataWrap.get_Config, Water_CoatServerDataWrap.set_Config),new LuaField("simulExpAddComplete", Water_CoatServerDataWrap.get_simulExpAddComplete, Water_CoatServerDataWrap.set_simulExpAddComplete),new LuaField("simulLevelUpComplete", Water_CoatServerDataWrap.get_simulLevelUpComplete, Water_CoatServerDataWrap.set_simulLevelUpComplete),new LuaField("idx", Water_CoatServerDataWrap.get_idx, Water_CoatServerDataWrap.set_idx),new LuaField("openLv", Water_CoatServerDataWrap.get_openLv, Water_CoatServerDataWrap.set_openLv),new LuaField("Level", Water_CoatServerDataWrap.get_Level, Water_CoatServerDataWrap.set_Level),new LuaField("NextLevel", Water_CoatServerDataWrap.get_NextLevel, null),new LuaField("Star", Water_CoatServerDataWrap.get_Star, Water_CoatServerDataWrap.set_Star),new LuaField("NextStar", Water_CoatServerDataWrap.get_NextStar, null),new LuaField("Exp", Water_CoatServerDataWrap.get_Exp, Water_CoatServerDataWrap.set_Exp),new LuaField("Name", Water_CoatServerDataWrap.get_Name, null),new LuaField("NameWithTreasure", Water_CoatServerDataWrap.get_NameWithTreasure, null),new LuaField("IconUrl", Water_CoatServerDataWrap.get_IconUrl, null),new LuaField("IsOpen", Water_CoatServerDataWrap.get_IsOpen, null),		};

		// The typeof(Water.BaseServerData) argument registers the base type alongside this class,
		// and the method and field arrays built above must be complete before this call.
		LuaScriptMgr.RegisterLib(L, "Water.CoatServerData", typeof(Water.CoatServerData), arrLuaMethod, arrLuaField, typeof(Water.BaseServerData));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks each callback as a LuaCSFunction that native Lua
	/// code calls back into, which matters for ahead-of-time compiled targets; every callback below
	/// carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWater_CoatServerData(System.IntPtr L)
	{
		// lua_gettop returns the number of arguments Lua passed, which selects the single
		// constructor overload supported here.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Only the three-argument form is accepted; any other count, including zero, falls through
		// to the error below.
		if (count == 3)
		{
			// Lua numbers arrive as doubles and the (int) cast truncates toward zero, so a script
			// passing 3.9 constructs with 3 and -1.5 becomes -1; the same truncation applies to
			// every int argument and int setter in this class.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The third argument is fetched as a .NET object of type HeroServerData, so the script
			// must pass a value that was itself pushed from C#.
			Water.HeroServerData arg2 = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.HeroServerData));
			Water.CoatServerData obj = new Water.CoatServerData(arg0, arg1, arg2);
			// PushObject hands the new instance to Lua as userdata, and returning 1 tells Lua that
			// exactly one result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error carrying this message, so the caller sees an error instead
		// of a nil result.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Water.CoatServerData.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached classType field declared at the end of the class, so no typeof lookup
		// happens per call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EvtCoatLevelUpComplete(System.IntPtr L)
	{
		// The event getters need no instance: each pushes a string constant identical to the field
		// name, letting scripts use CoatServerData.EvtCoatLevelUpComplete as a stable event key.
		LuaScriptMgr.Push(L, "EvtCoatLevelUpComplete");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EvtCoatStarUpComplete(System.IntPtr L)
	{
		// Same pattern as the level-up event key: the pushed string equals the registered field
		// name.
		LuaScriptMgr.Push(L, "EvtCoatStarUpComplete");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EvtCoatOneKeyUpComplete(System.IntPtr L)
	{
		// Same constant-string pattern for the one-key event key, with no object read from the
		// stack.
		LuaScriptMgr.Push(L, "EvtCoatOneKeyUpComplete");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hsd(System.IntPtr L)
	{
		// For a field read, Lua passes the indexed object at stack index 1 and the key at index 2;
		// only the object is needed here because each getter serves one fixed field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		// A null object gets one of two messages: if index 1 holds a plain Lua table, the script
		// indexed a name this wrapper does not know; anything else means the script indexed a nil
		// value.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hsd");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hsd on a nil value");
			}
		}

		// hsd is a reference type, so it goes out through PushObject rather than a value Push
		// overload.
		LuaScriptMgr.PushObject(L, obj.hsd);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// id is pushed with the numeric Push overload, so Lua receives a plain number.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Config(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Config");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Config on a nil value");
			}
		}

		// Config is a reference-type object and is pushed as userdata, so Lua sees the object
		// itself rather than a number or string.
		LuaScriptMgr.PushObject(L, obj.Config);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_simulExpAddComplete(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name simulExpAddComplete");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index simulExpAddComplete on a nil value");
			}
		}

		// The cast to System.Delegate makes the call resolve to the delegate Push overload; the
		// pushed value is whatever delegate is currently stored, including one built by the setter
		// from a Lua function.
		LuaScriptMgr.Push(L, (System.Delegate)obj.simulExpAddComplete);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_simulLevelUpComplete(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name simulLevelUpComplete");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index simulLevelUpComplete on a nil value");
			}
		}

		// Same delegate cast as simulExpAddComplete, so the stored completion callback reaches Lua
		// as a delegate value.
		LuaScriptMgr.Push(L, (System.Delegate)obj.simulLevelUpComplete);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_idx(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name idx");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index idx on a nil value");
			}
		}

		// idx is pushed as a number through the value Push overload.
		LuaScriptMgr.Push(L, obj.idx);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_openLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name openLv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index openLv on a nil value");
			}
		}

		// openLv is pushed as a number through the value Push overload.
		LuaScriptMgr.Push(L, obj.openLv);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		// Level is pushed as a number; the script can also write it through set_Level.
		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NextLevel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name NextLevel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index NextLevel on a nil value");
			}
		}

		// NextLevel has no setter in the field table, so this getter is the only access Lua has to
		// it.
		LuaScriptMgr.Push(L, obj.NextLevel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Star(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Star");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}
		}

		// Star is pushed as a number and is writable through set_Star.
		LuaScriptMgr.Push(L, obj.Star);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NextStar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name NextStar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index NextStar on a nil value");
			}
		}

		// NextStar is read-only from Lua, like NextLevel.
		LuaScriptMgr.Push(L, obj.NextStar);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Exp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Exp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}
		}

		// Exp is pushed as a number and is writable through set_Exp.
		LuaScriptMgr.Push(L, obj.Exp);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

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

		// Name is read-only from Lua; its value comes straight from the CoatServerData property.
		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NameWithTreasure(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name NameWithTreasure");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index NameWithTreasure on a nil value");
			}
		}

		// NameWithTreasure is read-only from Lua and is pushed without any change in this wrapper.
		LuaScriptMgr.Push(L, obj.NameWithTreasure);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IconUrl(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IconUrl");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IconUrl on a nil value");
			}
		}

		// IconUrl is read-only from Lua and is passed through as the object's own value.
		LuaScriptMgr.Push(L, obj.IconUrl);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsOpen(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsOpen");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsOpen on a nil value");
			}
		}

		// IsOpen is read-only from Lua and is pushed as whatever the CoatServerData property
		// returns.
		LuaScriptMgr.Push(L, obj.IsOpen);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hsd(System.IntPtr L)
	{
		// For a field write, Lua's assignment passes the object, the key and the new value at
		// indices 1, 2 and 3, which is why every setter reads its value from index 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hsd");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hsd on a nil value");
			}
		}

		// The value at index 3 must be a .NET HeroServerData object pushed from C#.
		obj.hsd = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.HeroServerData));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The assigned Lua number is truncated to int, so id = 12.8 stores 12.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Config(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Config");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Config on a nil value");
			}
		}

		// Config is replaced wholesale with the TalismanCoatData object at index 3; no
		// field-by-field copy happens here.
		obj.Config = (Water.Config.TalismanCoatData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.TalismanCoatData));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_simulExpAddComplete(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name simulExpAddComplete");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index simulExpAddComplete on a nil value");
			}
		}

		// The Lua type of the assigned value decides how it becomes a System.Action.
		LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			// A non-function value is read as an existing .NET System.Action, so a delegate
			// previously taken from the getter can be assigned back unchanged.
			obj.simulExpAddComplete = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// A Lua function is captured as a LuaFunction reference and wrapped in a closure, so
			// every later invocation of simulExpAddComplete from C# calls back into that Lua
			// function with no arguments and discards any result.
			LuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.simulExpAddComplete = () => { func.Call_Void(); };
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_simulLevelUpComplete(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name simulLevelUpComplete");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index simulLevelUpComplete on a nil value");
			}
		}

		LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			// Same rule as simulExpAddComplete: a non-function value must already be a .NET
			// System.Action.
			obj.simulLevelUpComplete = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure keeps the LuaFunction reference alive for as long as
			// simulLevelUpComplete holds this delegate, and each invocation calls the Lua function
			// with no arguments.
			obj.simulLevelUpComplete = () => { func.Call_Void(); };
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_idx(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name idx");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index idx on a nil value");
			}
		}

		// The new idx is the Lua number at index 3, truncated to int.
		obj.idx = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_openLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name openLv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index openLv on a nil value");
			}
		}

		// The new openLv is the Lua number at index 3, truncated to int.
		obj.openLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		// Writing Level from Lua assigns the CoatServerData member directly; this wrapper makes no
		// server request.
		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Star(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Star");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}
		}

		// Star is set the same way, from the truncated number at index 3.
		obj.Star = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Exp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Exp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}
		}

		// Exp is set the same way, from the truncated number at index 3.
		obj.Exp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CompareTo(System.IntPtr L)
	{
		// CheckArgsCount counts the object itself, so 2 here means the object plus one argument,
		// as in scripts calling a:CompareTo(b).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads the calling object at index 1 and uses the type name in its
		// checking, while the argument at index 2 is read with a plain GetNetObject.
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		Water.CoatServerData arg0 = (Water.CoatServerData)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.CoatServerData));
		// The int result of CoatServerData.CompareTo is pushed unchanged, so a Lua sort comparator
		// can test it against zero.
		int o = obj.CompareTo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitCoats(System.IntPtr L)
	{
		// InitCoats is static, so both counted arguments are real parameters and no object sits at
		// index 1.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Config.TalismanData arg0 = (Water.Config.TalismanData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.TalismanData));
		Water.HeroServerData arg1 = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.HeroServerData));
		// The returned List of CoatServerData goes back to Lua as a single userdata object, not as
		// a Lua table.
		System.Collections.Generic.List<Water.CoatServerData> o = Water.CoatServerData.InitCoats(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		// Four stack slots: the object plus three ints, each truncated from a Lua number in stack
		// order.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		// Update returns nothing, so the callback returns 0 results to Lua.
		obj.Update(arg0,arg1,arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMainProp(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// The main property object is pushed as userdata for scripts to read its members.
		Water.WaterPropertyBaseProp<float> o = obj.GetMainProp();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMainPropWithLevel(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// Takes a level as a truncated int and pushes the GrowPropVO that GetMainPropWithLevel
		// computes for it.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.GrowPropVO o = obj.GetMainPropWithLevel(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAdditionProp(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// Same shape as GetMainProp, returning the addition property object.
		Water.WaterPropertyBaseProp<float> o = obj.GetAdditionProp();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAdditionPropNum(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// The property argument must be a .NET WaterPropertyBaseProp<float> object, typically one
		// obtained from GetAdditionProp, and the float result is pushed as a Lua number.
		Water.WaterPropertyBaseProp<float> arg0 = (Water.WaterPropertyBaseProp<float>)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.WaterPropertyBaseProp<float>));
		float o = obj.GetAdditionPropNum(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAdditionPropWithStar(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// Takes a star value as a truncated int and pushes the PropVO for that star.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.PropVO o = obj.GetAdditionPropWithStar(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropByType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// The property type is read as a .NET enum object through GetNetObject rather than as a
		// number, so the script must pass a value of type Water.EPropertyType.
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		float o = obj.GetPropByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UseAddExpItem(System.IntPtr L)
	{
		// The two int arguments are passed to UseAddExpItem in stack order; nothing is returned to
		// Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.UseAddExpItem(arg0,arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpStarCoat(System.IntPtr L)
	{
		// UpStarCoat takes no arguments beyond the object and returns none to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		obj.UpStarCoat();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OneKeyUpgrade(System.IntPtr L)
	{
		// OneKeyUpgrade takes only the object and pushes no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		obj.OneKeyUpgrade();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLevelUpReqExp(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Takes a level as a truncated int and pushes the required experience as a Lua number.
		int o = obj.GetLevelUpReqExp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SimulateUplevelWithExp(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// The experience amount is truncated to int before SimulateUplevelWithExp runs; any
		// completion is signalled through the simulExpAddComplete and simulLevelUpComplete
		// callbacks rather than a return value.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SimulateUplevelWithExp(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetStarUpCostConfig(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// Takes a star value as a truncated int and pushes the TalismanCoatCostData for it as
		// userdata.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.Config.TalismanCoatCostData o = obj.GetStarUpCostConfig(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUpStarMaterials(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// Takes a star value as a truncated int; the resulting List of ReqContentBase reaches Lua
		// as one userdata object.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<Water.ReqContentBase> o = obj.GetUpStarMaterials(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetStarUpReqGold(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// Takes a star value as a truncated int and pushes the gold amount as a number.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetStarUpReqGold(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetReqGold(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// ReqGold takes only the object and pushes the ReqItem it returns.
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		Water.ReqItem o = obj.GetReqGold();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanRedDotReminder(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// GetVarObject accepts any Lua value at index 3, so the second parameter of
		// IsCanRedDotReminder can be a number, string, table or .NET object.
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool o = obj.IsCanRedDotReminder(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanStarUp(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// IsCanStarUp takes only the object and pushes its boolean result.
		bool o = obj.IsCanStarUp();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanUpgrade(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// IsCanUpgrade takes only the object and pushes its boolean result.
		bool o = obj.IsCanUpgrade();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllAddExpFoods(System.IntPtr L)
	{
		// Static and argument-free, so the Lua call must pass nothing at all; even a stray self
		// argument fails this check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.Collections.Generic.IList<Water.ReqExpItem> o = Water.CoatServerData.GetAllAddExpFoods();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetOneKeyUpLevelGold(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.CoatServerData obj = (Water.CoatServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.CoatServerData");
		// The result is a long; it is pushed as a Lua number, so very large values lose precision
		// once they exceed what a double holds exactly.
		long o = obj.GetOneKeyUpLevelGold();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once at class load and read by GetClassType.
	/// </summary>
	static System.Type classType = typeof(Water.CoatServerData);
}
