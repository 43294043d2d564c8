/*
 * Makes Water.PartnerMediator usable from Lua scripts. Register builds a table of method callbacks
 * and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the name
 * Water.PartnerMediator. Each callback reads its arguments from the Lua stack L, calls the
 * matching mediator member, pushes any result and returns the number of values it pushed. Every
 * setter and every getter except Team_NeedUpdateGS first checks that stack index 1 holds a
 * mediator and raises a Lua error if it does not. Delegate setters turn a Lua function into a C#
 * delegate. Instance methods expect the mediator at index 1, as a Lua colon call supplies it,
 * while New, GetClassType and the two sort comparers read no receiver.
 */
using System;
using LuaInterface;

public class Water_PartnerMediatorWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script refers to Water.PartnerMediator, because
	/// until then the name resolves to nothing on the Lua side.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds the name a script uses to a static callback below. The script name New
		// maps to _CreateWater_PartnerMediator, so a script builds an instance with
		// Water.PartnerMediator.New().
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("PartnerSortCorrectOrder", PartnerSortCorrectOrder),
			new LuaMethod("PartnerSortReverseOrder", PartnerSortReverseOrder),
			new LuaMethod("IsHallowIDEquiped", IsHallowIDEquiped),
			new LuaMethod("IsEquipIDEquiped", IsEquipIDEquiped),
			new LuaMethod("IsHeroIDInSlot", IsHeroIDInSlot),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("HeroInline", HeroInline),
			new LuaMethod("HeroInLineWithSlotIndex", HeroInLineWithSlotIndex),
			new LuaMethod("ExchangeSlotIndex", ExchangeSlotIndex),
			new LuaMethod("ExchangeSlotIndexInWild", ExchangeSlotIndexInWild),
			new LuaMethod("ExchangeSlotIndexInArena", ExchangeSlotIndexInArena),
			new LuaMethod("EquipHero", EquipHero),
			new LuaMethod("HallowSetToHero", HallowSetToHero),
			new LuaMethod("GetTeamAllFate", GetTeamAllFate),
			new LuaMethod("DetermineHeroIsActiveFateByID", DetermineHeroIsActiveFateByID),
			new LuaMethod("DetermineHeroIsInlineByID", DetermineHeroIsInlineByID),
			new LuaMethod("DetermineIsItemIDRequiredByInLineHeroForUpStar", DetermineIsItemIDRequiredByInLineHeroForUpStar),
			new LuaMethod("GetInlineHeroUpStarSubPropReqItemCount", GetInlineHeroUpStarSubPropReqItemCount),
			new LuaMethod("GetChangePartnerList", GetChangePartnerList),
			new LuaMethod("New", _CreateWater_PartnerMediator),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. Team_NeedUpdateGS, selectedTeamSlot, ArenaTeam
		// and WildTeam pass null as the setter, so scripts can read them but cannot assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Team_NeedUpdateGS", get_Team_NeedUpdateGS, null),
			new LuaField("IsShowPropChange", get_IsShowPropChange, set_IsShowPropChange),
			new LuaField("isMasterShowing", get_isMasterShowing, set_isMasterShowing),
			new LuaField("isAllyMasterShowing", get_isAllyMasterShowing, set_isAllyMasterShowing),
			new LuaField("onSlotIndexChanged", get_onSlotIndexChanged, set_onSlotIndexChanged),
			new LuaField("TeamUpdateCompeleted", get_TeamUpdateCompeleted, set_TeamUpdateCompeleted),
			new LuaField("lastValIndex", get_lastValIndex, set_lastValIndex),
			new LuaField("equipSlotIndex", get_equipSlotIndex, set_equipSlotIndex),
			new LuaField("WFS_InlineHero", get_WFS_InlineHero, set_WFS_InlineHero),
			new LuaField("WFS_EquipHero", get_WFS_EquipHero, set_WFS_EquipHero),
			new LuaField("waitForServer", get_waitForServer, set_waitForServer),
			new LuaField("OneKeyUpgradeCompeleted", get_OneKeyUpgradeCompeleted, set_OneKeyUpgradeCompeleted),
			new LuaField("QuickUpgradeResult", get_QuickUpgradeResult, set_QuickUpgradeResult),
			new LuaField("slotIndex", get_slotIndex, set_slotIndex),
			new LuaField("selectedTeamSlot", get_selectedTeamSlot, null),
			new LuaField("PartnerTeam", get_PartnerTeam, set_PartnerTeam),
			new LuaField("ArenaTeam", get_ArenaTeam, null),
			new LuaField("WildTeam", get_WildTeam, null),
		};

		// Passing Water.BaseMediator as the last argument registers PartnerMediator as derived
		// from it on the Lua side. Typeof(Water.PartnerMediator) ties the table to the C# type
		// that GetNetObjectSelf casts to.
		LuaScriptMgr.RegisterLib(L, "Water.PartnerMediator", typeof(Water.PartnerMediator), reg, fields, typeof(Water.BaseMediator));
	}

    /// <summary>
    /// The MonoPInvokeCallback attribute, here and on every callback below, marks the static method
    /// as a target for calls from native Lua code, which ahead-of-time compiled builds need for
    /// methods handed over as function pointers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateWater_PartnerMediator(IntPtr L)
    {
		// A dot call such as Water.PartnerMediator.New() puts nothing on the stack, so the count
		// is 0. A colon call or any extra argument makes it 1 or more and falls through to the
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.PartnerMediator obj = new Water.PartnerMediator();
			// PushObject places the new C# instance on the stack as a Lua object, and returning 1
			// tells Lua that one value was produced.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
        // LuaL_error raises a Lua error carrying this message, so a wrong argument count shows up
        // as a script error naming New. In the Lua C API it does not return normally, and the
        // return 0 that follows is only there for the C# compiler.
        LuaDLL.luaL_error(L, "invalid arguments to method: Water.PartnerMediator.New");
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes classType, the static field at the end of this class, so a script can get the
		// System.Type of PartnerMediator without an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Team_NeedUpdateGS(IntPtr L)
	{
		// Reads nothing from the stack and pushes a fixed string, so the result is the same
		// whatever the field is read on. For example, reading mediator.Team_NeedUpdateGS gives the
		// text "PartnerMediator.Team_NeedUpdateGS".
		LuaScriptMgr.Push(L, "PartnerMediator.Team_NeedUpdateGS");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowPropChange(IntPtr L)
	{
		// For a field read, index 1 holds the object being indexed. GetLuaObject fetches the C#
		// object behind it, and the cast gives null when there is no wrapped object there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			// The Lua type of index 1 picks the message. A plain Lua table means a member was
			// looked up that the registration does not provide. Nil or any other value means the
			// script indexed something that is not an object.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowPropChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowPropChange on a nil value");
			}
		}

		// Push writes the bool as a Lua boolean, and returning 1 makes it the value of the field
		// read.
		LuaScriptMgr.Push(L, obj.IsShowPropChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMasterShowing(IntPtr L)
	{
		// Follows the same pattern as get_IsShowPropChange, with only the field name in the
		// messages and the value pushed changed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isMasterShowing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isMasterShowing on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isMasterShowing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAllyMasterShowing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isAllyMasterShowing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isAllyMasterShowing on a nil value");
			}
		}

		// Pushed as a Lua boolean like IsShowPropChange.
		LuaScriptMgr.Push(L, obj.isAllyMasterShowing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSlotIndexChanged(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onSlotIndexChanged");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onSlotIndexChanged on a nil value");
			}
		}

		// Pushes the delegate currently stored in onSlotIndexChanged, which may be one that
		// set_onSlotIndexChanged built around a Lua function.
		LuaScriptMgr.Push(L, obj.onSlotIndexChanged);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TeamUpdateCompeleted(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TeamUpdateCompeleted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TeamUpdateCompeleted on a nil value");
			}
		}

		// Pushes the Action stored in TeamUpdateCompeleted, the delegate that
		// set_TeamUpdateCompeleted assigns.
		LuaScriptMgr.Push(L, obj.TeamUpdateCompeleted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastValIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastValIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastValIndex on a nil value");
			}
		}

		// LastValIndex is an int on the C# side and reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.lastValIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipSlotIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipSlotIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipSlotIndex on a nil value");
			}
		}

		// EquipSlotIndex is unsigned on the C# side (set_equipSlotIndex casts to uint) and reaches
		// Lua as a number.
		LuaScriptMgr.Push(L, obj.equipSlotIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WFS_InlineHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WFS_InlineHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WFS_InlineHero on a nil value");
			}
		}

		// PushObject, not Push, because WFS_InlineHero is a Water.WaitingForServer object and
		// reaches Lua as an object reference.
		LuaScriptMgr.PushObject(L, obj.WFS_InlineHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WFS_EquipHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WFS_EquipHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WFS_EquipHero on a nil value");
			}
		}

		// WFS_EquipHero holds the same Water.WaitingForServer type as WFS_InlineHero and is pushed
		// the same way.
		LuaScriptMgr.PushObject(L, obj.WFS_EquipHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_waitForServer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name waitForServer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index waitForServer on a nil value");
			}
		}

		// WaitForServer is a third Water.WaitingForServer field that scripts can read and replace,
		// alongside WFS_InlineHero and WFS_EquipHero.
		LuaScriptMgr.PushObject(L, obj.waitForServer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OneKeyUpgradeCompeleted(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OneKeyUpgradeCompeleted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OneKeyUpgradeCompeleted on a nil value");
			}
		}

		// Pushes the UnityAction<int> stored in OneKeyUpgradeCompeleted.
		LuaScriptMgr.Push(L, obj.OneKeyUpgradeCompeleted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QuickUpgradeResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name QuickUpgradeResult");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index QuickUpgradeResult on a nil value");
			}
		}

		// Pushes the UnityAction stored in QuickUpgradeResult.
		LuaScriptMgr.Push(L, obj.QuickUpgradeResult);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_slotIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name slotIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index slotIndex on a nil value");
			}
		}

		// SlotIndex is an int and reaches Lua as a number. set_slotIndex writes it.
		LuaScriptMgr.Push(L, obj.slotIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectedTeamSlot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectedTeamSlot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectedTeamSlot on a nil value");
			}
		}

		// Read-only from Lua, since the fields table gives no setter. A script can use the
		// returned object but cannot replace it through this field.
		LuaScriptMgr.PushObject(L, obj.selectedTeamSlot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerTeam on a nil value");
			}
		}

		// PartnerTeam is the one Water.Team field that scripts may also assign, through
		// set_PartnerTeam.
		LuaScriptMgr.PushObject(L, obj.PartnerTeam);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ArenaTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ArenaTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ArenaTeam on a nil value");
			}
		}

		// ArenaTeam and WildTeam below are read-only from Lua. ExchangeSlotIndexInArena and
		// ExchangeSlotIndexInWild are the registered methods whose names refer to them.
		LuaScriptMgr.PushObject(L, obj.ArenaTeam);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WildTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WildTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WildTeam on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.WildTeam);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsShowPropChange(IntPtr L)
	{
		// For a field assignment, index 1 holds the object and index 3 the new value. Index 2 is
		// not read by any setter here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowPropChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowPropChange on a nil value");
			}
		}

		// GetBoolean reads index 3 as the new flag value.
		obj.IsShowPropChange = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMasterShowing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isMasterShowing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isMasterShowing on a nil value");
			}
		}

		obj.isMasterShowing = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAllyMasterShowing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isAllyMasterShowing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isAllyMasterShowing on a nil value");
			}
		}

		obj.isAllyMasterShowing = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSlotIndexChanged(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onSlotIndexChanged");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onSlotIndexChanged on a nil value");
			}
		}

		// Chooses how to build the delegate from the type of the assigned value. A Lua function
		// gets wrapped, and any other value is converted as an existing .NET delegate.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // This path covers values that are not Lua functions, such as a delegate that came
			 // from C#. GetNetObject converts the value at index 3 to Action<int>.
			 obj.onSlotIndexChanged = (System.Action<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<System.Int32>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Wraps the Lua function in an Action<int> that captures func and the L of this call.
			// Each call saves the stack top, pushes the int argument, calls the function with that
			// one argument and restores the stack. Assigning with = replaces any earlier handler
			// rather than adding to it.
			obj.onSlotIndexChanged = (param0) =>
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TeamUpdateCompeleted(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TeamUpdateCompeleted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TeamUpdateCompeleted on a nil value");
			}
		}

		// Uses the same Lua-function-or-delegate choice as set_onSlotIndexChanged, for a
		// parameterless Action.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 obj.TeamUpdateCompeleted = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Call_Void calls the Lua function with no arguments and ignores what it returns,
			// matching Action, which has no parameter.
			obj.TeamUpdateCompeleted = () =>
			{
				func.Call_Void();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastValIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastValIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastValIndex on a nil value");
			}
		}

		// GetNumber returns a Lua number, and the int cast truncates toward zero. For example, 3.7
		// becomes 3 and -2.5 becomes -2.
		obj.lastValIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipSlotIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipSlotIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipSlotIndex on a nil value");
			}
		}

		// Stored as uint, so the number from index 3 is truncated and converted to unsigned. For
		// example, 4.9 becomes 4.
		obj.equipSlotIndex = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WFS_InlineHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WFS_InlineHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WFS_InlineHero on a nil value");
			}
		}

		// GetNetObject reads index 3 as a Water.WaitingForServer, so a script must assign an
		// object of that type.
		obj.WFS_InlineHero = (Water.WaitingForServer)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaitingForServer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WFS_EquipHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WFS_EquipHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WFS_EquipHero on a nil value");
			}
		}

		// Same conversion as set_WFS_InlineHero, for the equip field.
		obj.WFS_EquipHero = (Water.WaitingForServer)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaitingForServer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_waitForServer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name waitForServer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index waitForServer on a nil value");
			}
		}

		// Same conversion again, for waitForServer.
		obj.waitForServer = (Water.WaitingForServer)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaitingForServer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OneKeyUpgradeCompeleted(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OneKeyUpgradeCompeleted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OneKeyUpgradeCompeleted on a nil value");
			}
		}

		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		// Works like set_onSlotIndexChanged, but builds a UnityEngine.Events.UnityAction<int> in
		// place of System.Action<int>.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 obj.OneKeyUpgradeCompeleted = (UnityEngine.Events.UnityAction<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Events.UnityAction<System.Int32>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// A Lua function is called with the single int pushed before PCall(oldTop, 1), and the
			// stack is restored by EndPCall after every call.
			obj.OneKeyUpgradeCompeleted = (param0) =>
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_QuickUpgradeResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name QuickUpgradeResult");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index QuickUpgradeResult on a nil value");
			}
		}

		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		// Works like set_TeamUpdateCompeleted, but builds a parameterless UnityAction.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 obj.QuickUpgradeResult = (UnityEngine.Events.UnityAction)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Events.UnityAction));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.QuickUpgradeResult = () =>
			{
				func.Call_Void();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_slotIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name slotIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index slotIndex on a nil value");
			}
		}

		// Truncated to int in the same way as lastValIndex. Setting it does not call
		// onSlotIndexChanged from here.
		obj.slotIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartnerTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerTeam on a nil value");
			}
		}

		// Replaces the mediator's PartnerTeam with the Water.Team object at index 3.
		obj.PartnerTeam = (Water.Team)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Team));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PartnerSortCorrectOrder(IntPtr L)
	{
		// A static comparer with no receiver, so Lua calls it with a dot and exactly two
		// HeroServerData arguments at indexes 1 and 2. CheckArgsCount rejects any other count. The
		// int the C# comparer returns is pushed unchanged.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroServerData obj = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.HeroServerData));
		Water.HeroServerData obj2 = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.HeroServerData));
		int o = Water.PartnerMediator.PartnerSortCorrectOrder(obj, obj2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PartnerSortReverseOrder(IntPtr L)
	{
		// The static counterpart of PartnerSortCorrectOrder, with the same two-argument layout and
		// an int result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.HeroServerData obj = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.HeroServerData));
		Water.HeroServerData obj2 = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.HeroServerData));
		int o = Water.PartnerMediator.PartnerSortReverseOrder(obj, obj2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsHallowIDEquiped(IntPtr L)
	{
		// The count of 2 includes the receiver: mediator:IsHallowIDEquiped(id) puts the mediator
		// at 1 and id at 2. GetNetObjectSelf reads index 1 as a PartnerMediator.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = obj.IsHallowIDEquiped(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsEquipIDEquiped(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Same layout as IsHallowIDEquiped. The int ID is truncated from the Lua number, and the
		// bool result is pushed.
		System.Boolean o = obj.IsEquipIDEquiped(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsHeroIDInSlot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Same layout again. The bool from IsHeroIDInSlot is returned to the script.
		System.Boolean o = obj.IsHeroIDInSlot(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		// Takes only the receiver, and returns 0 because Dispose produces no value for Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		obj.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroInline(IntPtr L)
	{
		// The receiver plus one int ID, with nothing pushed back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.HeroInline(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroInLineWithSlotIndex(IntPtr L)
	{
		// The receiver plus two ints, passed to HeroInLineWithSlotIndex in stack order: index 2
		// first, index 3 second.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.HeroInLineWithSlotIndex(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExchangeSlotIndex(IntPtr L)
	{
		// Same three-slot layout. The two numbers go to ExchangeSlotIndex in stack order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.ExchangeSlotIndex(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExchangeSlotIndexInWild(IntPtr L)
	{
		// Same layout, forwarding to ExchangeSlotIndexInWild.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.ExchangeSlotIndexInWild(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExchangeSlotIndexInArena(IntPtr L)
	{
		// Same layout, forwarding to ExchangeSlotIndexInArena.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.ExchangeSlotIndexInArena(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipHero(IntPtr L)
	{
		// Picks an overload of EquipHero by stack size, since both take ints and differ only in
		// arity. Mediator:EquipHero(7) gives 2 and calls the one-argument form.
		// Mediator:EquipHero(7, 1, 2) gives 4 and calls the three-argument form. A count of 3, or
		// any count other than 2 or 4, ends in the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.EquipHero(arg0);
			return 0;
		}
		else if (count == 4)
		{
			Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.EquipHero(arg0, arg1, arg2);
			return 0;
		}
        LuaDLL.luaL_error(L, "invalid arguments to method: Water.PartnerMediator.EquipHero");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HallowSetToHero(IntPtr L)
	{
		// The receiver, an int and a Lua boolean read by GetBoolean at index 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.HallowSetToHero(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamAllFate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		// Returns a Water.DataProvider<HeroFateVO> object, pushed as an object reference rather
		// than converted to a Lua table.
		Water.DataProvider<Water.HeroFateVO> o = obj.GetTeamAllFate();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DetermineHeroIsActiveFateByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Returns a bool for the given hero ID.
		System.Boolean o = obj.DetermineHeroIsActiveFateByID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DetermineHeroIsInlineByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = obj.DetermineHeroIsInlineByID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DetermineIsItemIDRequiredByInLineHeroForUpStar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Takes an item ID and pushes the bool result.
		System.Boolean o = obj.DetermineIsItemIDRequiredByInLineHeroForUpStar(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInlineHeroUpStarSubPropReqItemCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Pushes the int count returned for the given ID.
		System.Int32 o = obj.GetInlineHeroUpStarSubPropReqItemCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChangePartnerList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PartnerMediator obj = (Water.PartnerMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PartnerMediator");
		// The single argument is a Lua boolean. The IList<ChangePartnerListInfo> result is pushed
		// as a C# object, so scripts reach it through the list's registered members rather than as
		// a Lua table.
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Collections.Generic.IList<Water.ChangePartnerListInfo> o = obj.GetChangePartnerList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once per type and pushed by GetClassType.
	/// </summary>
	static System.Type classType = typeof(Water.PartnerMediator);
}
