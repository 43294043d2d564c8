/*
 * Makes Water.HallowInfoServerData usable from Lua scripts through the LuaInterface binding layer.
 * Register builds one table of callable functions and one table of property accessors, then passes
 * both to LuaScriptMgr.RegisterLib under the Lua name "Water.HallowInfoServerData", with
 * Water.HallowInfoServerDataBase as the base type. Each callback reads its arguments from the Lua
 * stack, calls the matching C# member and pushes any result. Its return value tells Lua how many
 * results were pushed. For instance members, stack index 1 holds the object itself. The property
 * getters and setters share one null-check pattern that raises a Lua error naming the member, and
 * Register must run on a Lua state before any script calls New or reads a member.
 */
using System;
using LuaInterface;

/// <summary>
/// Static binding class with no instance state of its own: every entry point is a static callback
/// taking the raw Lua state pointer L, and the only stored value is the classType field at the end.
/// </summary>
public class Water_HallowInfoServerDataWrap
{
	/// <summary>
	/// Called once per Lua state to publish the class, its methods and its properties; callbacks
	/// stay unreachable from Lua until this has run.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with the C# callback that handles it. "New" is
		// routed to the constructor dispatcher rather than a same-named method, and PropOrder is
		// the only static entry here, so Lua calls it without an instance argument.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("UpdateBySrvData", UpdateBySrvData),
			new LuaMethod("PropOrder", PropOrder),
			new LuaMethod("UpdateTalent", UpdateTalent),
			new LuaMethod("GetSkillDec", GetSkillDec),
			new LuaMethod("GetNowTanlentStr", GetNowTanlentStr),
			new LuaMethod("IsCanRedDotReminder", IsCanRedDotReminder),
			new LuaMethod("GetGS", GetGS),
			new LuaMethod("UpdateGS", UpdateGS),
			new LuaMethod("GetTeamHallowPropByType", GetTeamHallowPropByType),
			new LuaMethod("GetHallowFinalPropByType", GetHallowFinalPropByType),
			new LuaMethod("GetHallowPropByType", GetHallowPropByType),
			new LuaMethod("GetHallowPPropByType", GetHallowPPropByType),
			new LuaMethod("GetHallowDPropByType", GetHallowDPropByType),
			new LuaMethod("GetBasePropByEPropertyType", GetBasePropByEPropertyType),
			new LuaMethod("GetExpPercent", GetExpPercent),
			new LuaMethod("GetAddExpToLv", GetAddExpToLv),
			new LuaMethod("IsAddExpNumOverHeroLevelLimit", IsAddExpNumOverHeroLevelLimit),
			new LuaMethod("GetNowLvMaxExp", GetNowLvMaxExp),
			new LuaMethod("GetLvUpNeedExp", GetLvUpNeedExp),
			new LuaMethod("GetCustomAdvUpProp", GetCustomAdvUpProp),
			new LuaMethod("GetAllTanlentProp", GetAllTanlentProp),
			new LuaMethod("GetCustomEnchatProp", GetCustomEnchatProp),
			new LuaMethod("GetEnchantPropIndex", GetEnchantPropIndex),
			new LuaMethod("EnchantAtk", EnchantAtk),
			new LuaMethod("EnchantHpD", EnchantHpD),
			new LuaMethod("EnchantPDefD", EnchantPDefD),
			new LuaMethod("EnchantMDefD", EnchantMDefD),
			new LuaMethod("GetReqListEnchatCost", GetReqListEnchatCost),
			new LuaMethod("GetEnchatCostGold", GetEnchatCostGold),
			new LuaMethod("GetReqListADVCost", GetReqListADVCost),
			new LuaMethod("IsMaxUpgrade", IsMaxUpgrade),
			new LuaMethod("IsMaxAdvance", IsMaxAdvance),
			new LuaMethod("GetAdvanceCostByUpNum", GetAdvanceCostByUpNum),
			new LuaMethod("GetUpgradeCostByUpNum", GetUpgradeCostByUpNum),
			new LuaMethod("New", _CreateWater_HallowInfoServerData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A getter and an optional setter for each exposed member. A null setter makes the member
		// read-only from Lua, so only SrvData, IsEquiped and SlotIndex can be assigned from
		// scripts.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("SrvData", get_SrvData, set_SrvData),
			new LuaField("Adv_Lv", get_Adv_Lv, null),
			new LuaField("Up_Lv", get_Up_Lv, null),
			new LuaField("HallowId", get_HallowId, null),
			new LuaField("enchant_orderprop_list", get_enchant_orderprop_list, null),
			new LuaField("replace_orderprop_list", get_replace_orderprop_list, null),
			new LuaField("adv_skill", get_adv_skill, null),
			new LuaField("now_ActiveAura_index", get_now_ActiveAura_index, null),
			new LuaField("All_BaseAura_List", get_All_BaseAura_List, null),
			new LuaField("AllTanlentVO_List", get_AllTanlentVO_List, null),
			new LuaField("haAdvCostData", get_haAdvCostData, null),
			new LuaField("IsEquiped", get_IsEquiped, set_IsEquiped),
			new LuaField("SlotIndex", get_SlotIndex, set_SlotIndex),
			new LuaField("GetEatExp", get_GetEatExp, null),
			new LuaField("GetEatGoldCost", get_GetEatGoldCost, null),
			new LuaField("isEmptyHallow", get_isEmptyHallow, null),
		};

		// Passing the base type lets RegisterLib link this class to
		// Water.HallowInfoServerDataBase, so members of the base can be reached from Lua on
		// instances of this type.
		LuaScriptMgr.RegisterLib(L, "Water.HallowInfoServerData", typeof(Water.HallowInfoServerData), regs, fields, typeof(Water.HallowInfoServerDataBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_HallowInfoServerData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// CheckTypes tests the value at stack index 1 against the struct type before anything is
		// converted, so a plain number falls through to the int branch below.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO)))
		{
			Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO arg0 = (Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO));
			Water.HallowInfoServerData obj = new Water.HallowInfoServerData(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The Lua number is cast to int, which drops any fractional part toward zero, for
			// example 3.7 becomes 3 and -2.9 becomes -2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Water.HallowInfoServerData obj = new Water.HallowInfoServerData(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other call shape, such as no arguments, two arguments or a string, ends here
			// with a Lua error naming the method; the C# signature still requires the return
			// statement that follows.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.HallowInfoServerData.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type stored in classType, so Lua code can obtain the reflected type of
		// the wrapped class.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SrvData(IntPtr L)
	{
		// Stack index 1 holds the value being indexed; GetLuaObject returns the C# object bound to
		// it, and the cast yields null when nothing is bound. The same steps open every getter and
		// setter below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			// The Lua type of the indexed value decides the error text: a table at index 1 means
			// the member was looked up on a table that has no such entry, while anything else,
			// such as nil, gives the "attempt to index ... on a nil value" form.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SrvData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SrvData on a nil value");
			}
		}

		// PushObject is used for object-valued members such as this struct; value-typed members
		// further down go through the Push overloads instead.
		LuaScriptMgr.PushObject(L, obj.SrvData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Adv_Lv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Adv_Lv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Adv_Lv on a nil value");
			}
		}

		// Reached only after the null check above; Push hands the value to Lua using the overload
		// chosen by the member's static type.
		LuaScriptMgr.Push(L, obj.Adv_Lv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Up_Lv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Up_Lv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Up_Lv on a nil value");
			}
		}

		// Same pattern as Adv_Lv: the value is pushed with Push, and nothing is stored back on the
		// object.
		LuaScriptMgr.Push(L, obj.Up_Lv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HallowId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HallowId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HallowId on a nil value");
			}
		}

		// HallowId is pushed with the plain Push overload, like the other value-typed fields.
		LuaScriptMgr.Push(L, obj.HallowId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enchant_orderprop_list(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enchant_orderprop_list");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enchant_orderprop_list on a nil value");
			}
		}

		// The list is pushed as one object value with PushObject, so Lua works with the C#
		// collection object itself.
		LuaScriptMgr.PushObject(L, obj.enchant_orderprop_list);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_replace_orderprop_list(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name replace_orderprop_list");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index replace_orderprop_list on a nil value");
			}
		}

		// Same handling as enchant_orderprop_list: one object value, pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.replace_orderprop_list);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_adv_skill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name adv_skill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index adv_skill on a nil value");
			}
		}

		// adv_skill is pushed as an object value; if the member holds null, whatever PushObject
		// does with null is what Lua sees.
		LuaScriptMgr.PushObject(L, obj.adv_skill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_now_ActiveAura_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name now_ActiveAura_index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index now_ActiveAura_index on a nil value");
			}
		}

		// Pushed with Push like the other value-typed members.
		LuaScriptMgr.Push(L, obj.now_ActiveAura_index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_All_BaseAura_List(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name All_BaseAura_List");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index All_BaseAura_List on a nil value");
			}
		}

		// All_BaseAura_List is handed over as a single object value through PushObject.
		LuaScriptMgr.PushObject(L, obj.All_BaseAura_List);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllTanlentVO_List(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AllTanlentVO_List");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AllTanlentVO_List on a nil value");
			}
		}

		// AllTanlentVO_List follows the same object-push path as the other list members.
		LuaScriptMgr.PushObject(L, obj.AllTanlentVO_List);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haAdvCostData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haAdvCostData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haAdvCostData on a nil value");
			}
		}

		// haAdvCostData is exposed read-only from Lua; its getter pushes it as an object.
		LuaScriptMgr.PushObject(L, obj.haAdvCostData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsEquiped(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEquiped");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEquiped on a nil value");
			}
		}

		// Reads the current IsEquiped value; the matching setter is set_IsEquiped further down.
		LuaScriptMgr.Push(L, obj.IsEquiped);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SlotIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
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

		// Reads the current SlotIndex; scripts can also write it through set_SlotIndex.
		LuaScriptMgr.Push(L, obj.SlotIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetEatExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetEatExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetEatExp on a nil value");
			}
		}

		// GetEatExp is registered as a field, so Lua reads it with plain member access rather than
		// a method call.
		LuaScriptMgr.Push(L, obj.GetEatExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetEatGoldCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetEatGoldCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetEatGoldCost on a nil value");
			}
		}

		// GetEatGoldCost is also exposed as a read-only field, not as a callable method.
		LuaScriptMgr.Push(L, obj.GetEatGoldCost);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isEmptyHallow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isEmptyHallow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isEmptyHallow on a nil value");
			}
		}

		// isEmptyHallow is pushed with Push and has no setter, so scripts can only read it.
		LuaScriptMgr.Push(L, obj.isEmptyHallow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SrvData(IntPtr L)
	{
		// Setters use the same null-check path as the getters, so assigning to a member of nil or
		// of an unbound table raises the same errors.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SrvData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SrvData on a nil value");
			}
		}

		// The new value is read from stack index 3, because the assignment call passes the object
		// at 1, the member name at 2 and the assigned value at 3.
		obj.SrvData = (Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO));
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsEquiped(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsEquiped");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsEquiped on a nil value");
			}
		}

		// The value at index 3 is converted with GetBoolean before it is stored.
		obj.IsEquiped = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SlotIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)o;

		if(obj == null)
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

		// The assigned Lua number is truncated to int, so assigning 2.9 stores 2.
		obj.SlotIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateBySrvData(IntPtr L)
	{
		// CheckArgsCount requires exactly two stack values, the instance plus one struct, and
		// raises a Lua error otherwise. The same check, with a different count, opens every method
		// callback below.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the instance at index 1; the class name string is passed along
		// with it.
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO arg0 = (Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_INFO));
		obj.UpdateBySrvData(arg0);
		// Zero results are reported, so the Lua call returns nothing.
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PropOrder(IntPtr L)
	{
		// Two arguments and no instance, since PropOrder is called as a static method on the
		// class.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP arg0 = (Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP));
		Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP arg1 = (Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.S2C.SC_HALLOW_INFO_ADD_UPDATE.STRUCT_HALLOW_PROP));
		// The int result of the static call is pushed as the single Lua return value.
		int o = Water.HallowInfoServerData.PropOrder(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTalent(IntPtr L)
	{
		// One argument, the instance itself; UpdateTalent takes no parameters and returns nothing
		// to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		obj.UpdateTalent();
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillDec(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// The string result is pushed as the single return value.
		string o = obj.GetSkillDec();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowTanlentStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// Same shape as GetSkillDec: instance only, one string result.
		string o = obj.GetNowTanlentStr();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanRedDotReminder(IntPtr L)
	{
		// Three values are required: the instance, an int and a second argument of any Lua type.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// GetVarObject accepts any Lua value and passes it to the method as a plain object, with
		// no type check here.
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		bool o = obj.IsCanRedDotReminder(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGS(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// The float result is pushed as one Lua number.
		float o = obj.GetGS();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateGS(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// Instance only, no return values.
		obj.UpdateGS();
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamHallowPropByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// The property type argument is read through GetNetObject with the enum type, not through
		// GetNumber as the int parameters are. The same conversion is used by every
		// EPropertyType-taking wrapper below.
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		float o = obj.GetTeamHallowPropByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHallowFinalPropByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		// Instance plus one EPropertyType; the float result becomes a single Lua number.
		float o = obj.GetHallowFinalPropByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHallowPropByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		// Same argument layout and result as GetHallowFinalPropByType.
		float o = obj.GetHallowPropByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHallowPPropByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		// Same layout: instance at 1, property type at 2, one float pushed back.
		float o = obj.GetHallowPPropByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHallowDPropByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		// Same layout as the other property lookups, returning one float.
		float o = obj.GetHallowDPropByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBasePropByEPropertyType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		// Same layout as the other property lookups: one property type in, one float out.
		float o = obj.GetBasePropByEPropertyType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExpPercent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// The Lua number at index 2 is truncated to int before the call.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		float o = obj.GetExpPercent(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAddExpToLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Takes an int at index 2 and pushes back an int result.
		int o = obj.GetAddExpToLv(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAddExpNumOverHeroLevelLimit(IntPtr L)
	{
		// Three values: the instance, an int read from index 2 and a boolean read from index 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		bool o = obj.IsAddExpNumOverHeroLevelLimit(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowLvMaxExp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// Instance only; the int result is pushed back.
		int o = obj.GetNowLvMaxExp();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLvUpNeedExp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// Same shape as GetNowLvMaxExp: no parameters besides the instance, one int result.
		int o = obj.GetLvUpNeedExp();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCustomAdvUpProp(IntPtr L)
	{
		// Four values are required: the instance, a property type at index 2 and two ints at
		// indexes 3 and 4, passed to the method in that stack order.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		float o = obj.GetCustomAdvUpProp(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllTanlentProp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		// Property type in, float out, using the same enum conversion as above.
		float o = obj.GetAllTanlentProp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCustomEnchatProp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		Water.EPropertyType arg0 = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		// Unlike the other property lookups, this one returns an int.
		int o = obj.GetCustomEnchatProp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnchantPropIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Int in, int out, with the argument truncated from the Lua number.
		int o = obj.GetEnchantPropIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnchantAtk(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// Instance-only call returning an int; EnchantHpD, EnchantPDefD and EnchantMDefD below
		// have the same shape.
		int o = obj.EnchantAtk();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnchantHpD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int o = obj.EnchantHpD();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnchantPDefD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int o = obj.EnchantPDefD();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnchantMDefD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int o = obj.EnchantMDefD();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReqListEnchatCost(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<Water.ReqItem> o = obj.GetReqListEnchatCost(arg0);
		// The returned List<Water.ReqItem> is pushed as one object value through PushObject.
		LuaScriptMgr.PushObject(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnchatCostGold(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Int in, int out, with the Lua number truncated before the call.
		int o = obj.GetEnchatCostGold(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReqListADVCost(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// Instance only; the List<Water.ReqContentBase> result is pushed as one object value.
		System.Collections.Generic.List<Water.ReqContentBase> o = obj.GetReqListADVCost();
		LuaScriptMgr.PushObject(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMaxUpgrade(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// Instance only; pushes one boolean.
		bool o = obj.IsMaxUpgrade();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMaxAdvance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		// Same shape as IsMaxUpgrade: instance only, one boolean result.
		bool o = obj.IsMaxAdvance();
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdvanceCostByUpNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Int in, int out; GetUpgradeCostByUpNum below has the same layout.
		int o = obj.GetAdvanceCostByUpNum(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpgradeCostByUpNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HallowInfoServerData obj = (Water.HallowInfoServerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.HallowInfoServerData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetUpgradeCostByUpNum(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }

	/// <summary>
	/// Set once when the wrapper type is initialized, and read by GetClassType.
	/// </summary>
	static Type classType = typeof(Water.HallowInfoServerData);
}
