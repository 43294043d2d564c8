/*
 * Exposes Water.TreasureModule to Lua scripts. Register builds one table of callable methods and
 * one table of property accessors, then hands both to LuaScriptMgr.RegisterLib under the name
 * "Water.TreasureModule". Each static callback receives the Lua state and reads its arguments from
 * the Lua stack, with the module instance in slot 1 for instance members. It converts those
 * arguments to C# types, calls the matching TreasureModule member, pushes any result back, and
 * returns how many values it pushed. Every property getter and setter shares the same null check,
 * which raises a Lua error when slot 1 does not resolve to a module. Register must run before Lua
 * code can reach New or any other member.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no per-instance state; its single static field, classType,
/// is what GetClassType hands to Lua.
/// </summary>
public class Water_TreasureModuleWrap {
	public static void Register(IntPtr L) {
		// Each entry pairs the name Lua code calls with its callback. The "New" entry makes
		// _CreateWater_TreasureModule the Lua-side constructor, so Lua creates a module with
		// Water.TreasureModule.New(hsd).
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetAdvConfig", GetAdvConfig),
			new LuaMethod("UpdateModule", UpdateModule),
			new LuaMethod("GetCoatByIndex", GetCoatByIndex),
			new LuaMethod("GetCoatById", GetCoatById),
			new LuaMethod("HasCoat", HasCoat),
			new LuaMethod("GetModuleByHeroUid", GetModuleByHeroUid),
			new LuaMethod("GetPropByType", GetPropByType),
			new LuaMethod("Operation", Operation),
			new LuaMethod("GetProptyByType", GetProptyByType),
			new LuaMethod("IsNowAtBreakPoint", IsNowAtBreakPoint),
			new LuaMethod("IsNowAdvance", IsNowAdvance),
			new LuaMethod("IsAboveBeyondRoleLevel", IsAboveBeyondRoleLevel),
			new LuaMethod("IsReqHeroLevelMeetTheNeed", IsReqHeroLevelMeetTheNeed),
			new LuaMethod("IsReqTreeHeightMeetTheNeed", IsReqTreeHeightMeetTheNeed),
			new LuaMethod("IsReachMaxAdvance", IsReachMaxAdvance),
			new LuaMethod("GetUpgradeColor", GetUpgradeColor),
			new LuaMethod("IsNowUpgradeQuality", IsNowUpgradeQuality),
			new LuaMethod("GetEnhanceReqItem", GetEnhanceReqItem),
			new LuaMethod("GetEnhanceReqGold", GetEnhanceReqGold),
			new LuaMethod("GetReqHeroLevel", GetReqHeroLevel),
			new LuaMethod("GetReqTreeHight", GetReqTreeHight),
			new LuaMethod("GetReqGold", GetReqGold),
			new LuaMethod("GetAdvanceReqItem", GetAdvanceReqItem),
			new LuaMethod("GetAdvanceReqGold", GetAdvanceReqGold),
			new LuaMethod("EnhanceTreasure", EnhanceTreasure),
			new LuaMethod("AdvanceTreasure", AdvanceTreasure),
			new LuaMethod("IsCanRedDotReminder", IsCanRedDotReminder),
			new LuaMethod("IsCanAdvance", IsCanAdvance),
			new LuaMethod("IsCanEnhance", IsCanEnhance),
			new LuaMethod("IsCoatShowRed", IsCoatShowRed),
			new LuaMethod("New", _CreateWater_TreasureModule),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field names a getter and a setter. The nine entries with null as setter (advConfig,
		// NextAdvance, NextEnhance, Name, IconUrl, SmallIconUrl, kind, Color, NameWithColorAndAdv)
		// have no assignment callback. Only config, hsd_, Coats, Advance and EnhanceTimes get one.
		LuaField[] fields = new LuaField[]{
			new LuaField("config", get_config, set_config),
			new LuaField("hsd_", get_hsd_, set_hsd_),
			new LuaField("Coats", get_Coats, set_Coats),
			new LuaField("advConfig", get_advConfig, null),
			new LuaField("Advance", get_Advance, set_Advance),
			new LuaField("NextAdvance", get_NextAdvance, null),
			new LuaField("EnhanceTimes", get_EnhanceTimes, set_EnhanceTimes),
			new LuaField("NextEnhance", get_NextEnhance, null),
			new LuaField("Name", get_Name, null),
			new LuaField("IconUrl", get_IconUrl, null),
			new LuaField("SmallIconUrl", get_SmallIconUrl, null),
			new LuaField("kind", get_kind, null),
			new LuaField("Color", get_Color, null),
			new LuaField("NameWithColorAndAdv", get_NameWithColorAndAdv, null),
		};

		// Both arrays must be complete before this call, because this call is where they are
		// registered. The library name given here is the path Lua code uses to reach New,
		// GetModuleByHeroUid and every other entry above.
		LuaScriptMgr.RegisterLib(L, "Water.TreasureModule", typeof(Water.TreasureModule), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so that ahead-of-time compiled platforms can pass it to
	/// native Lua as a function pointer. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_TreasureModule(IntPtr L) {
		// lua_gettop gives the number of arguments Lua passed. New takes exactly one, the
		// HeroServerData, with no self slot because it is called on the library rather than on an
		// instance.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// GetNetObject converts stack slot 1 to the requested HeroServerData type before the
			// constructor sees it.
			Water.HeroServerData arg0 = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.HeroServerData));
			Water.TreasureModule obj = new Water.TreasureModule(arg0);
			// PushObject wraps the new module for Lua, and returning 1 tells Lua that one result
			// is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other argument count, for example New() or New(a, b), raises a Lua error with
			// this message instead of constructing.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.TreasureModule.New");
		}

		// Zero tells Lua that nothing was pushed on this path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes the System.Type cached in classType, so Lua code can obtain the C# type of the
		// module.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_config(IntPtr L) {
		// For property reads, slot 1 holds the value being indexed. GetLuaObject returns the C#
		// object behind it, and a null result falls into the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			// Reads the Lua type of slot 1 to pick the error message, since there is no C# object
			// to report on.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the member name was looked up on a table that
			// lacks it. Any other value, such as nil, means the caller indexed a missing object.
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name config");
			} else {
				LuaDLL.luaL_error(L, "attempt to index config on a nil value");
			}
		}

		// config is an object reference, so PushObject wraps it. Value members further down go
		// through Push instead.
		LuaScriptMgr.PushObject(L, obj.config);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hsd_(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name hsd_");
			} else {
				LuaDLL.luaL_error(L, "attempt to index hsd_ on a nil value");
			}
		}

		// Pushes the hsd_ field wrapped as an object; set_hsd_ can replace it from Lua.
		LuaScriptMgr.PushObject(L, obj.hsd_);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Coats(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Coats");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Coats on a nil value");
			}
		}

		// Pushes the Coats list as a wrapped object. set_Coats replaces the whole list rather than
		// single entries.
		LuaScriptMgr.PushObject(L, obj.Coats);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_advConfig(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name advConfig");
			} else {
				LuaDLL.luaL_error(L, "attempt to index advConfig on a nil value");
			}
		}

		// advConfig has no registered setter, so this getter is its only Lua access.
		LuaScriptMgr.PushObject(L, obj.advConfig);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Advance(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Advance");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Advance on a nil value");
			}
		}

		// Advance is pushed with Push, the value path, and set_Advance writes the same member
		// back.
		LuaScriptMgr.Push(L, obj.Advance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NextAdvance(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name NextAdvance");
			} else {
				LuaDLL.luaL_error(L, "attempt to index NextAdvance on a nil value");
			}
		}

		// NextAdvance is read-only from Lua because no setter is registered for it in Register.
		LuaScriptMgr.Push(L, obj.NextAdvance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnhanceTimes(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name EnhanceTimes");
			} else {
				LuaDLL.luaL_error(L, "attempt to index EnhanceTimes on a nil value");
			}
		}

		// EnhanceTimes can also be assigned from Lua through set_EnhanceTimes, which truncates the
		// incoming number to int.
		LuaScriptMgr.Push(L, obj.EnhanceTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NextEnhance(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name NextEnhance");
			} else {
				LuaDLL.luaL_error(L, "attempt to index NextEnhance on a nil value");
			}
		}

		// NextEnhance, like NextAdvance, has no setter and is pushed through the value path.
		LuaScriptMgr.Push(L, obj.NextEnhance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Name");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Name is pushed with Push rather than PushObject, the same as the other non-object
		// members in this class.
		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconUrl(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name IconUrl");
			} else {
				LuaDLL.luaL_error(L, "attempt to index IconUrl on a nil value");
			}
		}

		// IconUrl and SmallIconUrl below follow the same read-only getter pattern.
		LuaScriptMgr.Push(L, obj.IconUrl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SmallIconUrl(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name SmallIconUrl");
			} else {
				LuaDLL.luaL_error(L, "attempt to index SmallIconUrl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SmallIconUrl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kind(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name kind");
			} else {
				LuaDLL.luaL_error(L, "attempt to index kind on a nil value");
			}
		}

		// The cast to System.Enum makes overload resolution choose a Push overload that accepts an
		// enum, rather than one for a plain number.
		LuaScriptMgr.Push(L, (System.Enum)obj.kind);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Color(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Color");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
			}
		}

		// Color is read-only from Lua and is pushed through the value path.
		LuaScriptMgr.Push(L, obj.Color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NameWithColorAndAdv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name NameWithColorAndAdv");
			} else {
				LuaDLL.luaL_error(L, "attempt to index NameWithColorAndAdv on a nil value");
			}
		}

		// NameWithColorAndAdv is the last read-only getter and follows the same null check as
		// every other accessor.
		LuaScriptMgr.Push(L, obj.NameWithColorAndAdv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_config(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name config");
			} else {
				LuaDLL.luaL_error(L, "attempt to index config on a nil value");
			}
		}

		// Setters read the new value from stack slot 3, because Lua's assignment passes the
		// object, the member name and then the value. GetNetObject converts that value to
		// TalismanData, and returning 0 pushes nothing back.
		obj.config = (Water.Config.TalismanData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.TalismanData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hsd_(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name hsd_");
			} else {
				LuaDLL.luaL_error(L, "attempt to index hsd_ on a nil value");
			}
		}

		// Replaces hsd_ with the HeroServerData converted from slot 3.
		obj.hsd_ = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.HeroServerData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Coats(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Coats");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Coats on a nil value");
			}
		}

		// The value in slot 3 must convert to a List<CoatServerData>, and it replaces the current
		// Coats list as a whole.
		obj.Coats = (System.Collections.Generic.List<Water.CoatServerData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Water.CoatServerData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Advance(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Advance");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Advance on a nil value");
			}
		}

		// The (int) cast truncates the Lua number toward zero, so assigning 3.7 stores 3 and
		// assigning -1.5 stores -1.
		obj.Advance = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnhanceTimes(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name EnhanceTimes");
			} else {
				LuaDLL.luaL_error(L, "attempt to index EnhanceTimes on a nil value");
			}
		}

		// Uses the same truncating conversion as set_Advance, so 2.9 is stored as 2.
		obj.EnhanceTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdvConfig(IntPtr L) {
		// CheckArgsCount counts the self argument, so 2 means the module plus one int.
		// GetNetObjectSelf reads slot 1 as the module by its type name.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		// Lua numbers arrive as doubles and are truncated to Int32 here, so 2.9 becomes 2.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		Water.Config.TalismanAdvData o = obj.GetAdvConfig(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateModule(IntPtr L) {
		// Expects four slots: the module, two ints, and a list of STRUCT_COAT protocol records.
		// They are passed in that order to UpdateModule, and nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<Protocol.S2C.STRUCT_TALISMAN_INFO.STRUCT_COAT> arg2 = (System.Collections.Generic.List<Protocol.S2C.STRUCT_TALISMAN_INFO.STRUCT_COAT>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<Protocol.S2C.STRUCT_TALISMAN_INFO.STRUCT_COAT>));
		obj.UpdateModule(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCoatByIndex(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// Passes the truncated int through unchanged and wraps the returned CoatServerData with
		// PushObject.
		Water.CoatServerData o = obj.GetCoatByIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCoatById(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// Same shape as GetCoatByIndex, but forwarded to the id-based lookup instead of the
		// index-based one.
		Water.CoatServerData o = obj.GetCoatById(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasCoat(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// The bool result reaches Lua through Push as a Lua boolean.
		System.Boolean o = obj.HasCoat(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModuleByHeroUid(IntPtr L) {
		// This is a static lookup with no self, so the count is 1 and the hero uid comes from slot
		// 1 rather than slot 2.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		Water.TreasureModule o = Water.TreasureModule.GetModuleByHeroUid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPropByType(IntPtr L) {
		// Two C# overloads share this Lua name, and the argument count alone can't tell them
		// apart.
		int count = LuaDLL.lua_gettop(L);

		// CheckTypes inspects slots 1 and 2, and the first matching branch wins. Passing a
		// WaterPropertyBaseProp<float> returns a float, while passing an EPropertyType returns the
		// property object.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Water.TreasureModule), typeof(Water.WaterPropertyBaseProp<float>))) {
			Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
			Water.WaterPropertyBaseProp<float> arg0 = (Water.WaterPropertyBaseProp<float>)LuaScriptMgr.GetLuaObject(L, 2);
			System.Single o = obj.GetPropByType(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Water.TreasureModule), typeof(Water.EPropertyType))) {
			Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
			// The enum is taken straight from GetLuaObject and cast, after CheckTypes has
			// confirmed slot 2 holds an EPropertyType.
			Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetLuaObject(L, 2);
			Water.WaterPropertyBaseProp<float> o = obj.GetPropByType(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else {
			// Any count other than 2, or argument types matching neither branch, ends here with a
			// Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.TreasureModule.GetPropByType");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Operation(IntPtr L) {
		// Takes the module, an EPropertyType and two ints, in that order, and returns a float.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
		System.Single o = obj.Operation(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProptyByType(IntPtr L) {
		// Uses the same four-slot layout and float result as Operation, forwarded to
		// GetProptyByType.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
		System.Single o = obj.GetProptyByType(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNowAtBreakPoint(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = obj.IsNowAtBreakPoint(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNowAdvance(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = obj.IsNowAdvance(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAboveBeyondRoleLevel(IntPtr L) {
		// Argument-less checks pass 1 to CheckArgsCount because the module itself counts as an
		// argument. The three wrappers that follow have the same shape.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Boolean o = obj.IsAboveBeyondRoleLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsReqHeroLevelMeetTheNeed(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Boolean o = obj.IsReqHeroLevelMeetTheNeed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsReqTreeHeightMeetTheNeed(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Boolean o = obj.IsReqTreeHeightMeetTheNeed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsReachMaxAdvance(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Boolean o = obj.IsReachMaxAdvance();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpgradeColor(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// The int color value comes back to Lua as a number.
		System.Int32 o = obj.GetUpgradeColor(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNowUpgradeQuality(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// Takes the module and one int, and pushes the bool from IsNowUpgradeQuality.
		System.Boolean o = obj.IsNowUpgradeQuality(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnhanceReqItem(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// The requirement list is returned wrapped as one object, not unpacked into a Lua table.
		System.Collections.Generic.List<Water.ReqContentBase> o = obj.GetEnhanceReqItem(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnhanceReqGold(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// Returns the gold amount for the given int as a Lua number.
		System.Int32 o = obj.GetEnhanceReqGold(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReqHeroLevel(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		// Takes no arguments beyond the module and pushes an int.
		System.Int32 o = obj.GetReqHeroLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReqTreeHight(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 o = obj.GetReqTreeHight();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReqGold(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		// Unlike GetEnhanceReqGold and GetAdvanceReqGold, this returns a ReqItem object through
		// PushObject rather than a plain number.
		Water.ReqItem o = obj.GetReqGold();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdvanceReqItem(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// Advance requirements mirror GetEnhanceReqItem: one int in, and a wrapped
		// List<ReqContentBase> out.
		System.Collections.Generic.List<Water.ReqContentBase> o = obj.GetAdvanceReqItem(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdvanceReqGold(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// Mirrors GetEnhanceReqGold for the advance path.
		System.Int32 o = obj.GetAdvanceReqGold(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnhanceTreasure(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		// Called only for its effect on the module. Returning 0 means this call passes no result
		// back to Lua.
		obj.EnhanceTreasure();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AdvanceTreasure(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		// Same shape as EnhanceTreasure: only the module is taken, and no value is pushed.
		obj.AdvanceTreasure();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanRedDotReminder(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// GetVarObject accepts whatever Lua value is in slot 3 and hands it over as System.Object,
		// so the wrapper applies no type check to this argument.
		System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		System.Boolean o = obj.IsCanRedDotReminder(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanAdvance(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		// Takes only the module and pushes the bool from IsCanAdvance.
		System.Boolean o = obj.IsCanAdvance();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanEnhance(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		// Same shape as IsCanAdvance, for the enhance check.
		System.Boolean o = obj.IsCanEnhance();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCoatShowRed(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TreasureModule obj = (Water.TreasureModule)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TreasureModule");
		// Takes only the module and pushes the bool from IsCoatShowRed.
		System.Boolean o = obj.IsCoatShowRed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// This Type is cached once for GetClassType and is set by the static field initializer before
	/// any callback can read it.
	/// </summary>
	static Type classType = typeof(Water.TreasureModule);
}
