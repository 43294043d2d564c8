/// <summary>
/// Exposes Water.HallowInfoServerDataBase to Lua scripts through a set of static callbacks.
/// Register builds fourteen method entries and fourteen field entries and passes them to
/// LuaScriptMgr.RegisterLib under the Lua name "Water.HallowInfoServerDataBase". Each callback
/// receives the Lua state L, reads its arguments from the Lua stack, forwards them to the wrapped
/// instance or constructor, pushes any result, and returns the number of values it pushed. Field
/// getters and setters share one guard that turns a missing instance into a Lua error. The five
/// *_STR getters push fixed strings and need no instance.
/// </summary>
public class Water_HallowInfoServerDataBaseWrap
{
	/// <summary>
	/// Returned unchanged to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(Water.HallowInfoServerDataBase);
	public Water_HallowInfoServerDataBaseWrap()
	{
	}
	public static void Register(System.IntPtr L)
	{
		// Fourteen slots, one per exported method name; every index from 0 to 13 is filled below.
		LuaMethod[] array = new LuaMethod[14];
		array[0] = new LuaMethod("UpdateBySrvData", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.UpdateBySrvData));
		array[1] = new LuaMethod("GS", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.GS));
		array[2] = new LuaMethod("GetGS", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.GetGS));
		array[3] = new LuaMethod("IconPath", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.IconPath));
		array[4] = new LuaMethod("GetColorName", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.GetColorName));
		array[5] = new LuaMethod("IsExpHallow", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.IsExpHallow));
		array[6] = new LuaMethod("AtkD", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.AtkD));
		array[7] = new LuaMethod("HpD", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.HpD));
		array[8] = new LuaMethod("PDefD", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.PDefD));
		array[9] = new LuaMethod("MDefD", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.MDefD));
		array[10] = new LuaMethod("GetAdvPropByLv", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.GetAdvPropByLv));
		array[11] = new LuaMethod("GetValueByEPropertyType", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.GetValueByEPropertyType));
		// Lua has no overloading, so "New" maps to a factory that chooses a constructor by
		// inspecting the argument type at run time.
		array[12] = new LuaMethod("New", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap._CreateWater_HallowInfoServerDataBase));
		array[13] = new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.GetClassType));
		// Each entry pairs a getter with an optional setter. A null setter makes the field
		// read-only from Lua, and only config and IsEquiped have setters.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ATK_STR", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_ATK_STR), null),
			new LuaField("MDEF_STR", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_MDEF_STR), null),
			new LuaField("PDEF_STR", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_PDEF_STR), null),
			new LuaField("HP_STR", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_HP_STR), null),
			new LuaField("Talent_STR", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_Talent_STR), null),
			new LuaField("config", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_config), new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.set_config)),
			new LuaField("H_Adv_data", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_H_Adv_data), null),
			new LuaField("GetEatExp", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_GetEatExp), null),
			new LuaField("GetEatGoldCost", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_GetEatGoldCost), null),
			new LuaField("Color", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_Color), null),
			new LuaField("Up_Lv", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_Up_Lv), null),
			new LuaField("Adv_Lv", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_Adv_Lv), null),
			new LuaField("isEmptyHallow", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_isEmptyHallow), null),
			new LuaField("IsEquiped", new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.get_IsEquiped), new LuaInterface.LuaCSFunction(Water_HallowInfoServerDataBaseWrap.set_IsEquiped))
		};
		// Registers both tables under the dotted Lua name, with object given as the base type.
		LuaScriptMgr.RegisterLib(L, "Water.HallowInfoServerDataBase", typeof(Water.HallowInfoServerDataBase), array, fields, typeof(object));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWater_HallowInfoServerDataBase(System.IntPtr L)
	{
		// Number of values on the Lua stack; both supported overloads take exactly one.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		// The int overload is tested first. New(7) builds the instance from ID 7, while a server
		// record fails this test and reaches the check below.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int iD = (int)LuaScriptMgr.GetNumber(L, 1);
			Water.HallowInfoServerDataBase o = new Water.HallowInfoServerDataBase(iD);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Second overload: builds the instance from a server-sent hallow record.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO)))
		{
			Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO sT_HALLOW_INFO = (Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO));
			Water.HallowInfoServerDataBase o2 = new Water.HallowInfoServerDataBase(sT_HALLOW_INFO);
			LuaScriptMgr.PushObject(L, o2);
			return 1;
		}
		// Reached for any other shape of call, for example New() with no argument or New(a, b)
		// with two.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Water.HallowInfoServerDataBase.New");
		// Zero results, because nothing was pushed on this path.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached typeof value. The function takes no arguments, and it does not check
		// the stack, so extra arguments are ignored.
		LuaScriptMgr.Push(L, Water_HallowInfoServerDataBaseWrap.classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ATK_STR(System.IntPtr L)
	{
		// The constant getters push a literal and never read stack slot 1, so their result does
		// not depend on any instance.
		LuaScriptMgr.Push(L, "Atk");
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MDEF_STR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "MDef");
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PDEF_STR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PDef");
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HP_STR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Hp");
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Talent_STR(System.IntPtr L)
	{
		// Talent_STR is the only one of the five constants with no matching ...D method in this
		// wrapper. AtkD, HpD, PDefD and MDefD cover the other four.
		LuaScriptMgr.Push(L, "Talent");
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_config(System.IntPtr L)
	{
		// Slot 1 holds the receiver whose field is being read.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		// When no instance is found, the message depends on the receiver. A Lua table is reported
		// as lacking the member, and anything else is reported as indexing nil.
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name config");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index config on a nil value");
			}
		}
		// luaL_error raises a Lua error rather than returning normally, which is why this
		// dereference sits after the guard without a second null check. PushObject is used here
		// and for H_Adv_data; the other getters use Push.
		LuaScriptMgr.PushObject(L, hallowInfoServerDataBase.config);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_H_Adv_data(System.IntPtr L)
	{
		// Same receiver guard as get_config; only the member name in the two messages differs.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name H_Adv_data");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index H_Adv_data on a nil value");
			}
		}
		// Pushed with PushObject, like config.
		LuaScriptMgr.PushObject(L, hallowInfoServerDataBase.H_Adv_data);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GetEatExp(System.IntPtr L)
	{
		// GetEatExp is read as a property here, with no call parentheses, despite its Get prefix.
		// Lua therefore sees it as a field, not as a method to call.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name GetEatExp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index GetEatExp on a nil value");
			}
		}
		LuaScriptMgr.Push(L, hallowInfoServerDataBase.GetEatExp);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GetEatGoldCost(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name GetEatGoldCost");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index GetEatGoldCost on a nil value");
			}
		}
		// GetEatGoldCost is also a property read, so Lua reads it as h.GetEatGoldCost and not
		// h:GetEatGoldCost().
		LuaScriptMgr.Push(L, hallowInfoServerDataBase.GetEatGoldCost);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Color(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Color");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
			}
		}
		// Color is pushed as the property value. The separate GetColorName method below returns a
		// string name.
		LuaScriptMgr.Push(L, hallowInfoServerDataBase.Color);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Up_Lv(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Up_Lv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Up_Lv on a nil value");
			}
		}
		// Up_Lv and Adv_Lv are two separate level values. Both have a null setter, so Lua cannot
		// assign them through this wrapper.
		LuaScriptMgr.Push(L, hallowInfoServerDataBase.Up_Lv);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Adv_Lv(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Adv_Lv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Adv_Lv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, hallowInfoServerDataBase.Adv_Lv);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isEmptyHallow(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isEmptyHallow");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isEmptyHallow on a nil value");
			}
		}
		// isEmptyHallow is read-only from Lua; nothing in this wrapper writes it.
		LuaScriptMgr.Push(L, hallowInfoServerDataBase.isEmptyHallow);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsEquiped(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsEquiped");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsEquiped on a nil value");
			}
		}
		// IsEquiped is one of the two writable fields; set_IsEquiped below handles assignment.
		LuaScriptMgr.Push(L, hallowInfoServerDataBase.IsEquiped);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_config(System.IntPtr L)
	{
		// Setters run the same receiver guard before writing, so assigning a field on nil raises
		// the nil-index error instead of writing.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name config");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index config on a nil value");
			}
		}
		// The new value comes from slot 3, because the stack holds the object, the key and the
		// value in that order. Slot 2 is not read. The value is fetched through GetNetObject as a
		// HallowsData.
		hallowInfoServerDataBase.config = (Water.Config.HallowsData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.HallowsData));
		// Setters push nothing and so report zero results.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsEquiped(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)luaObject;
		bool isNull = hallowInfoServerDataBase == null;
		if (isNull)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			bool isTable = luaTypes == LuaInterface.LuaTypes.LUA_TTABLE;
			if (isTable)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsEquiped");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsEquiped on a nil value");
			}
		}
		// Slot 3 is read as a Lua boolean; as in set_config, the key in slot 2 is ignored.
		hallowInfoServerDataBase.IsEquiped = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateBySrvData(System.IntPtr L)
	{
		// Exactly two stack values are expected: the receiver, as supplied by colon syntax such as
		// h:UpdateBySrvData(msg), and the server record.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads the receiver from slot 1 and is given the registered Lua type
		// name.
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO data = (Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO));
		hallowInfoServerDataBase.UpdateBySrvData(data);
		// UpdateBySrvData returns nothing to push, so zero results are reported.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GS(System.IntPtr L)
	{
		// Only the receiver is expected. Writing h.GS() with a dot instead of a colon leaves the
		// stack empty, which fails this count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		// GS and GetGS are separate C# methods. Each returns a float that is pushed as a Lua
		// number.
		float num = hallowInfoServerDataBase.GS();
		LuaScriptMgr.Push(L, num);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGS(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		float num = hallowInfoServerDataBase.GetGS();
		LuaScriptMgr.Push(L, num);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IconPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		// IconPath returns a string, which Lua receives as a Lua string.
		string str = hallowInfoServerDataBase.IconPath();
		LuaScriptMgr.Push(L, str);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetColorName(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		// The colour name comes back as a string, unlike the Color field, which is pushed from its
		// property value.
		string str = hallowInfoServerDataBase.GetColorName();
		LuaScriptMgr.Push(L, str);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsExpHallow(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		// Pushed as a Lua boolean, so Lua sees true or false.
		bool value = hallowInfoServerDataBase.IsExpHallow();
		LuaScriptMgr.Push(L, value);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AtkD(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		// AtkD, HpD, PDefD and MDefD share this shape: the receiver is the only argument, and one
		// float is returned.
		float num = hallowInfoServerDataBase.AtkD();
		LuaScriptMgr.Push(L, num);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HpD(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		float num = hallowInfoServerDataBase.HpD();
		LuaScriptMgr.Push(L, num);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PDefD(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		float num = hallowInfoServerDataBase.PDefD();
		LuaScriptMgr.Push(L, num);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int MDefD(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		float num = hallowInfoServerDataBase.MDefD();
		LuaScriptMgr.Push(L, num);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAdvPropByLv(System.IntPtr L)
	{
		// Three stack values are expected: the receiver, a number, and an EPropertyType.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		// The Lua number is cast to int, which truncates toward zero, so 2.7 becomes 2 and -1.5
		// becomes -1.
		int iD = (int)LuaScriptMgr.GetNumber(L, 2);
		// The property type is fetched through GetNetObject as an EPropertyType object, not read
		// with GetNumber like the level.
		Water.EPropertyType type = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.EPropertyType));
		float advPropByLv = hallowInfoServerDataBase.GetAdvPropByLv(iD, type);
		LuaScriptMgr.Push(L, advPropByLv);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetValueByEPropertyType(System.IntPtr L)
	{
		// Two stack values are expected: the receiver and an EPropertyType. Unlike GetAdvPropByLv
		// there is no number argument, and the result is a string instead of a float.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerDataBase hallowInfoServerDataBase = (Water.HallowInfoServerDataBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerDataBase");
		Water.EPropertyType type = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		string valueByEPropertyType = hallowInfoServerDataBase.GetValueByEPropertyType(type);
		LuaScriptMgr.Push(L, valueByEPropertyType);
		return 1;
	}
}
