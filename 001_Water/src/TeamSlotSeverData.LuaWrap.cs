/*
 * Exposes Water.TeamSlotSeverData.EquipslotData to Lua scripts through the LuaInterface binding
 * layer. Register builds one table of method callbacks and one of property accessors, then hands
 * both to LuaScriptMgr.RegisterLib under a dotted library name, so Lua sees New, GetClassType, the
 * instance methods and the fields. Each callback reads its arguments from the Lua stack, with the
 * target object at index 1, calls into the C# object, pushes any result and returns how many
 * values it pushed. Every getter and setter starts with the same null check, which raises a Lua
 * error whose wording depends on whether the receiver is a table or something else. Setters read
 * the assigned value from stack index 3 and leave index 2 unread.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_TeamSlotSeverData_EquipslotDataWrap
{
	/// <summary>
	/// Binds the class on the Lua state L; the method array and field array must both be built
	/// before the single RegisterLib call, which attaches them together under one name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to the constructor callback and "GetClassType" returns the cached Type; every
		// other entry is an instance method whose wrapper expects the object itself at stack index
		// 1, so Lua must call it with colon syntax or pass the object first.
		LuaMethod[] lm = new LuaMethod[]
		{
			new LuaMethod("IsGemOpen", IsGemOpen),
			new LuaMethod("UpdateEquipSlot", UpdateEquipSlot),
			new LuaMethod("IsFateEquipWithHeroSlot", IsFateEquipWithHeroSlot),
			new LuaMethod("RemoveEquipSlot", RemoveEquipSlot),
			new LuaMethod("GetValidGemType", GetValidGemType),
			new LuaMethod("IsCanRedDotReminder", IsCanRedDotReminder),
			new LuaMethod("IsCanEquipNewReminder", IsCanEquipNewReminder),
			new LuaMethod("IsCanGemReminder", IsCanGemReminder),
			new LuaMethod("New", _CreateWater_TeamSlotSeverData_EquipslotData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with a getter and a setter; SlotIndex, IsSlotEquiped
		// and GemOpenConditionStr pass null as the setter, so Lua gets no setter callback for
		// those three names.
		LuaField[] lf = new LuaField[]
		{
			new LuaField("Selected", get_Selected, set_Selected),
			new LuaField("pos", get_pos, set_pos),
			new LuaField("equipDataRef", get_equipDataRef, set_equipDataRef),
			new LuaField("gemModule", get_gemModule, set_gemModule),
			new LuaField("tssd", get_tssd, set_tssd),
			new LuaField("equipUid", get_equipUid, set_equipUid),
			new LuaField("SlotIndex", get_SlotIndex, null),
			new LuaField("equipedHero", get_equipedHero, set_equipedHero),
			new LuaField("IsSlotEquiped", get_IsSlotEquiped, null),
			new LuaField("GemOpenConditionStr", get_GemOpenConditionStr, null),
			new LuaField("equipData", get_equipData, set_equipData),
		};

		// The last argument, typeof(object), is the base type given to the library, and the string
		// is the name Lua code uses to reach these members.
		LuaScriptMgr.RegisterLib(L, "Water.TeamSlotSeverData.EquipslotData", typeof(Water.TeamSlotSeverData.EquipslotData), lm, lf, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_TeamSlotSeverData_EquipslotData(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which for this call is the number
		// of arguments Lua passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the three-argument form is accepted: New(1, 2, data) builds and pushes an object,
		// while New(1, 2) or New(1, 2, data, x) falls to the error branch.
		if (count == 3)
		{
			// The Lua number is cast to int, and C# truncates toward zero, so a Lua value of 2.7
			// arrives as 2 and -2.7 as -2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The third argument is fetched as a TeamSlotSeverData and passed to the constructor
			// alongside the two integers.
			Water.TeamSlotSeverData arg2 = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.TeamSlotSeverData));
			Water.TeamSlotSeverData.EquipslotData obj = new Water.TeamSlotSeverData.EquipslotData(arg0, arg1, arg2);
			// PushObject wraps the new instance so Lua receives a handle to this C# object;
			// returning 1 tells Lua one result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// The message names the full Lua path of New so script authors can find the bad call.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.TeamSlotSeverData.EquipslotData.New");
		}

		// Zero means no values were pushed on this path.
		return 0;
	}
    /// <summary>
    /// Cached once per wrapper so GetClassType pushes the same Type object on every call without
    /// repeating typeof.
    /// </summary>
    static Type classType = typeof(Water.TeamSlotSeverData.EquipslotData);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Selected(IntPtr L)
	{
		// GetLuaObject maps the value at index 1 to its C# object; the explicit cast throws
		// InvalidCastException if that object is some other C# type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		// A null result means index 1 was not a bound EquipslotData, and the branch picks the
		// message from its Lua type.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table reaching this getter is reported as lacking the member, while any
			// other value, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name Selected");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index Selected on a nil value");
			}
		}

		// Push is used for value-type members such as this bool, while reference members below use
		// PushObject.
		LuaScriptMgr.Push(L, obj.Selected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name pos");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
			}
		}

		// pos is pushed as a number through Push, matching the int cast its setter applies.
		LuaScriptMgr.Push(L, obj.pos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipDataRef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name equipDataRef");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index equipDataRef on a nil value");
			}
		}

		// equipDataRef is a WaterStateReference wrapping EquipServerData, so it goes out through
		// PushObject as a reference.
		LuaScriptMgr.PushObject(L, obj.equipDataRef);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gemModule(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name gemModule");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index gemModule on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.gemModule);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tssd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name tssd");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index tssd on a nil value");
			}
		}

		// tssd is the TeamSlotSeverData handed to the constructor as its third argument, unless a
		// setter later replaced it.
		LuaScriptMgr.PushObject(L, obj.tssd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipUid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name equipUid");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index equipUid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.equipUid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SlotIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name SlotIndex");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index SlotIndex on a nil value");
			}
		}

		// SlotIndex has no setter in the field table, so this getter is the only Lua access to it.
		LuaScriptMgr.Push(L, obj.SlotIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipedHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name equipedHero");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index equipedHero on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.equipedHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSlotEquiped(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name IsSlotEquiped");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index IsSlotEquiped on a nil value");
			}
		}

		// IsSlotEquiped is read-only from Lua; it is pushed as a value with Push.
		LuaScriptMgr.Push(L, obj.IsSlotEquiped);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GemOpenConditionStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name GemOpenConditionStr");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index GemOpenConditionStr on a nil value");
			}
		}

		// GemOpenConditionStr is read-only from Lua and is pushed through Push.
		LuaScriptMgr.Push(L, obj.GemOpenConditionStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name equipData");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index equipData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.equipData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Selected(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name Selected");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index Selected on a nil value");
			}
		}

		// Index 3 holds the assigned value; GetBoolean converts it before storing into Selected.
		obj.Selected = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name pos");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
			}
		}

		// The new value is cast to int with truncation, so assigning 3.9 from Lua stores 3.
		obj.pos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipDataRef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name equipDataRef");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index equipDataRef on a nil value");
			}
		}

		// GetNetObject fetches index 3 as the given generic reference type, and the result is cast
		// to it before assignment.
		obj.equipDataRef = (Water.WaterStateReference<Water.EquipsMediator.EquipServerData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaterStateReference<Water.EquipsMediator.EquipServerData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gemModule(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name gemModule");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index gemModule on a nil value");
			}
		}

		obj.gemModule = (Water.EquipGemModule)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.EquipGemModule));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tssd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name tssd");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index tssd on a nil value");
			}
		}

		// Replacing tssd here changes which TeamSlotSeverData this slot object refers to from then
		// on.
		obj.tssd = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.TeamSlotSeverData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipUid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name equipUid");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index equipUid on a nil value");
			}
		}

		// equipUid is stored as an int, so a fractional Lua number loses its fraction, e.g. 10.5
		// becomes 10.
		obj.equipUid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipedHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name equipedHero");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index equipedHero on a nil value");
			}
		}

		// The hero object is fetched at index 3 as a HeroServerData before being stored in
		// equipedHero.
		obj.equipedHero = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.HeroServerData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
   				 LuaDLL.luaL_error(L, "unknown member name equipData");
			}
			else
			{
			     LuaDLL.luaL_error(L, "attempt to index equipData on a nil value");
			}
		}

		// equipData is set independently of equipDataRef; this setter does not touch the reference
		// field.
		obj.equipData = (Water.EquipsMediator.EquipServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.EquipsMediator.EquipServerData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsGemOpen(IntPtr L)
	{
		// CheckArgsCount demands exactly two stack values here: the receiver and one boolean flag.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves the receiver at index 1, given the class name as a string.
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.EquipslotData");
		// The Lua value at index 2 is read as a bool and passed straight to IsGemOpen.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		bool o = obj.IsGemOpen(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateEquipSlot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.EquipslotData");
		// The second argument must be the protocol's STRUCT_BATTLE_SLOT_EQUIP_INFO, the equipment
		// info nested in SC_BATTLE_SLOT_ADD_UPDATE.
		Protocol.S2C.SC_BATTLE_SLOT_ADD_UPDATE.STRUCT_BATTLE_SLOT_EQUIP_INFO arg0 = (Protocol.S2C.SC_BATTLE_SLOT_ADD_UPDATE.STRUCT_BATTLE_SLOT_EQUIP_INFO)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.S2C.SC_BATTLE_SLOT_ADD_UPDATE.STRUCT_BATTLE_SLOT_EQUIP_INFO));
		Water.TeamSlotSeverData.EquipslotData o = obj.UpdateEquipSlot(arg0);
		// UpdateEquipSlot returns an EquipslotData, which is pushed back so Lua receives the
		// object the method returned.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFateEquipWithHeroSlot(IntPtr L)
	{
		// Only the receiver is expected; any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.EquipslotData");
		bool o = obj.IsFateEquipWithHeroSlot();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveEquipSlot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.EquipslotData");
		// RemoveEquipSlot also returns an EquipslotData, pushed to Lua the same way as
		// UpdateEquipSlot's result.
		Water.TeamSlotSeverData.EquipslotData o = obj.RemoveEquipSlot();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValidGemType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.EquipslotData");
		// The GemType result goes out through Push, the call used here for values rather than
		// objects.
		Water.GemType o = obj.GetValidGemType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanRedDotReminder(IntPtr L)
	{
		// Three stack values are required: the receiver, an integer and one value of any Lua type.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.EquipslotData");
		// The integer argument is truncated from the Lua number before the call.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// GetVarObject takes whatever value sits at index 3 as a plain object, so
		// IsCanRedDotReminder receives it untyped.
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool o = obj.IsCanRedDotReminder(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanEquipNewReminder(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.EquipslotData");
		// Takes no arguments beyond the receiver and returns the bool from IsCanEquipNewReminder.
		bool o = obj.IsCanEquipNewReminder();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanGemReminder(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData.EquipslotData obj = (Water.TeamSlotSeverData.EquipslotData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData.EquipslotData");
		// Like the other reminder checks, the bool result is pushed and one return value is
		// reported.
		bool o = obj.IsCanGemReminder();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
