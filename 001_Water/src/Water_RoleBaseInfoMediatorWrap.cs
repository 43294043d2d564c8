/*
 * Makes RoleBaseInfoMediator usable from Lua. Register builds two tables that map Lua names to
 * static callbacks, one for methods and one for fields, and passes both to
 * LuaScriptMgr.RegisterLib under "Water.RoleBaseInfoMediator" with BaseMediator as the base type.
 * Each callback takes the Lua state, reads its arguments from numbered stack slots, calls the
 * matching member of the mediator, pushes any result and returns how many values it pushed. Field
 * accessors look for their object in slot 1 and raise a Lua error when it is not a mediator. The
 * event-name getters push fixed strings and never touch an instance. Register has to run on a
 * state before scripts can reach any of these names.
 */
using System;
using Water;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and the static classType field. Every callback returns the count of
/// values it left on the Lua stack, which becomes the number of results the Lua caller receives.
/// </summary>
public class Water_RoleBaseInfoMediatorWrap
{
	/// <summary>
	/// Must run once for each Lua state before any script uses the Water.RoleBaseInfoMediator
	/// names. The strings in the two tables are the whole script-facing API, so renaming one breaks
	/// the Lua callers even if the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua calls with the static callback that handles it. "New" is
		// routed to the constructor wrapper and "GetClassType" to the type query. Every other name
		// forwards to the mediator method of the same name, and that method may be an instance
		// method or a static one.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("sendSDKRoleInfo", sendSDKRoleInfo),
			new LuaMethod("OnNewFightGuideEnd", OnNewFightGuideEnd),
			new LuaMethod("AfterUnLockFunctionInit", AfterUnLockFunctionInit),
			new LuaMethod("BaseRedDotCheck", BaseRedDotCheck),
			new LuaMethod("onAvatarChooseFinish", onAvatarChooseFinish),
			new LuaMethod("UnLockLvCheck", UnLockLvCheck),
			new LuaMethod("LockLvCheck", LockLvCheck),
			new LuaMethod("RoleEnergyRecoverCheck", RoleEnergyRecoverCheck),
			new LuaMethod("RoleStaminaRecoverCheck", RoleStaminaRecoverCheck),
			new LuaMethod("sendGameAuth", sendGameAuth),
			new LuaMethod("reSendGameAuth", reSendGameAuth),
			new LuaMethod("sendCreateName", sendCreateName),
			new LuaMethod("IsGoldMeetIneed", IsGoldMeetIneed),
			new LuaMethod("IsDiamondMeetIneed", IsDiamondMeetIneed),
			new LuaMethod("IsResourceEnough", IsResourceEnough),
			new LuaMethod("OnResAskAdd", OnResAskAdd),
			new LuaMethod("IsVipMaxLevel", IsVipMaxLevel),
			new LuaMethod("IsRoleMaxLevel", IsRoleMaxLevel),
			new LuaMethod("GetRoleLevelUpExpMax", GetRoleLevelUpExpMax),
			new LuaMethod("IsResourceEnoughByIntID", IsResourceEnoughByIntID),
			new LuaMethod("getItemNum", getItemNum),
			new LuaMethod("IsSpecialItem", IsSpecialItem),
			new LuaMethod("IsShowResProp", IsShowResProp),
			new LuaMethod("New", _CreateWater_RoleBaseInfoMediator),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry gives a getter and an optional setter. A null setter registers no write path
		// from Lua. That is the case for roleId, Color, vip, vipExp, AcountProgress and all eleven
		// event-name constants, so scripts can read these but have no setter to assign them
		// through.
		LuaField[] fields = new LuaField[]
		{ 
			new LuaField("onGoldChange", get_onGoldChange, set_onGoldChange),
			new LuaField("createTime", get_createTime, set_createTime),
			new LuaField("lastLevelUpTime", get_lastLevelUpTime, set_lastLevelUpTime),
			new LuaField("RoleRes_Update", get_RoleRes_Update, null),
			new LuaField("RoleBaseInfo_Update", get_RoleBaseInfo_Update, null),
			new LuaField("RoleBaseInfo_LevelUp", get_RoleBaseInfo_LevelUp, null),
			new LuaField("RoleBaseInfo_GoldUpdate", get_RoleBaseInfo_GoldUpdate, null),
			new LuaField("RoleBaseInfo_DiamondUpdate", get_RoleBaseInfo_DiamondUpdate, null),
			new LuaField("RoleBaseInfo_EnergyUpdate", get_RoleBaseInfo_EnergyUpdate, null),
			new LuaField("RoleBaseInfo_StaminaUpdate", get_RoleBaseInfo_StaminaUpdate, null),
			new LuaField("RoleBaseInfo_LvUpCheck", get_RoleBaseInfo_LvUpCheck, null),
			new LuaField("RoleBaseInfo_TeamGS", get_RoleBaseInfo_TeamGS, null),
			new LuaField("RoleBaseInfo_ClubInfoChange", get_RoleBaseInfo_ClubInfoChange, null),
			new LuaField("RoleBaseInfo_VipLevelChange", get_RoleBaseInfo_VipLevelChange, null),
			new LuaField("ResourcesChange", get_ResourcesChange, set_ResourcesChange),
			new LuaField("roleId", get_roleId, null),
			new LuaField("name", get_name, set_name),
			new LuaField("Color", get_Color, null),
			new LuaField("level", get_level, set_level),
			new LuaField("exp", get_exp, set_exp),
			new LuaField("vip", get_vip, null),
			new LuaField("vipExp", get_vipExp, null),
			new LuaField("fight", get_fight, set_fight),
			new LuaField("daily_point", get_daily_point, set_daily_point),
			new LuaField("arena_coin", get_arena_coin, set_arena_coin),
			new LuaField("travel_coin", get_travel_coin, set_travel_coin),
			new LuaField("hallow_dust", get_hallow_dust, set_hallow_dust),
			new LuaField("diamond_pay", get_diamond_pay, set_diamond_pay),
			new LuaField("gold", get_gold, set_gold),
			new LuaField("diamond", get_diamond, set_diamond),
			new LuaField("gmAuth", get_gmAuth, set_gmAuth),
			new LuaField("decomposeSoul", get_decomposeSoul, set_decomposeSoul),
			new LuaField("equip_dust", get_equip_dust, set_equip_dust),
			new LuaField("energy", get_energy, set_energy),
			new LuaField("stamina", get_stamina, set_stamina),
			new LuaField("energyUsed", get_energyUsed, set_energyUsed),
			new LuaField("staminaUsed", get_staminaUsed, set_staminaUsed),
			new LuaField("tree_fruit", get_tree_fruit, set_tree_fruit),
			new LuaField("nowLevelConfig", get_nowLevelConfig, set_nowLevelConfig),
			new LuaField("LastEnergrRecoverTime", get_LastEnergrRecoverTime, set_LastEnergrRecoverTime),
			new LuaField("LastStaminaRecoverTime", get_LastStaminaRecoverTime, set_LastStaminaRecoverTime),
			new LuaField("AcountProgress", get_AcountProgress, null),
		};

		// The string is the Lua-side path where the methods and fields appear. The last argument
		// names BaseMediator as the base type to register alongside the mediator's own members.
		LuaScriptMgr.RegisterLib(L, "Water.RoleBaseInfoMediator", typeof(RoleBaseInfoMediator), methods, fields, typeof(BaseMediator));
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native code calls through a LuaCSFunction
	/// pointer, which is needed under ahead-of-time compilation. This wrapper backs the "New" entry
	/// and builds a fresh mediator for the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_RoleBaseInfoMediator(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which on entry equals the number
		// of arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is reachable. Water.RoleBaseInfoMediator.New() yields
		// a mediator, while New(1) or any other call with arguments takes the error branch.
		if (count == 0)
		{
			RoleBaseInfoMediator obj = new RoleBaseInfoMediator();
			// PushObject hands the new instance to Lua as a wrapped object. Returning 1 tells Lua
			// there is exactly one result on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this text, so the script sees a failed call
			// instead of a nil result.
			return LuaDLL.luaL_error(L, "invalid arguments to method: Water.RoleBaseInfoMediator.New");
		}
	}

    /// <summary>
    /// Pushes the static classType, so Lua can obtain the System.Type of the mediator without an
    /// instance or any argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onGoldChange(IntPtr L)
	{
		// Getter pattern for every instance field below. Slot 1 holds the value being indexed, and
		// GetLuaObject fetches the C# object behind it. A non-null object of another type makes
		// the cast throw before the null check is reached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		// A null here means slot 1 did not resolve to a mediator. The nested branch does not
		// recover; it only chooses the wording of the error.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 gives "unknown member name onGoldChange". A nil or any
			// other non-table value gives "attempt to index onGoldChange on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name onGoldChange");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index onGoldChange on a nil value");
			}
		}

		// Pushes the stored Action delegate unchanged. If Lua installed a function through
		// set_onGoldChange, reading the field returns the wrapping closure built there, not the
		// original Lua function.
		LuaScriptMgr.Push(L, obj.onGoldChange);
		return 1;
	}

	/// <summary>
	/// Reads the createTime field. Whatever set_createTime stored has already been narrowed to
	/// Int32, so a script that wrote a fractional time reads back the truncated value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name createTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index createTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.createTime);
		return 1;
	}

	/// <summary>
	/// Same null-object handling as get_onGoldChange. lastLevelUpTime also comes back as the Int32
	/// its setter stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastLevelUpTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name lastLevelUpTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index lastLevelUpTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lastLevelUpTime);
		return 1;
	}

	/// <summary>
	/// The event-name getters push a constant string and never read the stack, so they work on the
	/// class table or on any instance and cannot raise the index errors used by the field getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleRes_Update(IntPtr L)
	{
		// Lua receives exactly this text. Any script that compares against the value it gets sees
		// a change here, even though nothing on the C# side refers to the getter.
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleRes_Update");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_Update(IntPtr L)
	{
		// Pushes a constant like the other event-name getters. Because there is no setter, a
		// script cannot redefine the name it reads.
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleBaseInfo_Update");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_LevelUp(IntPtr L)
	{
		// Returns a fixed level-up name string. The call needs no mediator instance.
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleBaseInfo_LevelUp");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_GoldUpdate(IntPtr L)
	{
		// Returns a fixed gold-update name string, independent of the gold field and of
		// onGoldChange.
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleBaseInfo_GoldUpdate");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_DiamondUpdate(IntPtr L)
	{
		// Returns a fixed diamond-update name string. Reading it has no effect on the diamond
		// field.
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleBaseInfo_DiamondUpdate");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_EnergyUpdate(IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleBaseInfo_ EnergyUpdate");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_StaminaUpdate(IntPtr L)
	{
		// Returns a fixed stamina-update name string, with no link to the stamina field or its
		// setter.
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleBaseInfo_StaminaUpdate");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_LvUpCheck(IntPtr L)
	{
		// Returns a fixed string for the level-up check name. It pushes one value and reports a
		// count of 1 like every getter here.
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleBaseInfo_LvUpCheck");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_TeamGS(IntPtr L)
	{
		// Returns a fixed string. The text pushed is the whole value, with nothing added at run
		// time.
		LuaScriptMgr.Push(L, "RoleBaseInfoMediator.RoleBaseInfo_TeamGS");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_ClubInfoChange(IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleBaseInfo_ClubInfoChange");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleBaseInfo_VipLevelChange(IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleBaseInfo_VipLevelChange");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResourcesChange(IntPtr L)
	{
		// Reads the ResourcesChange UnityAction. A nil object in slot 1 takes the error path
		// rather than returning nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ResourcesChange");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index ResourcesChange on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ResourcesChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleId(IntPtr L)
	{
		// roleId has a getter but no setter, so Lua can read the id but has no registered way to
		// write it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name roleId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index roleId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		// Pushes the current name. set_name is the matching write path and stores whatever string
		// arrives in slot 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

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
	static int get_Color(IntPtr L)
	{
		// Color is read-only from Lua. LuaScriptMgr picks the Push overload that matches the
		// field's C# type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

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
	static int get_level(IntPtr L)
	{
		// Reads level. Its setter narrows Lua numbers to Int32, so a level written as 7.8 reads
		// back as 7.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exp(IntPtr L)
	{
		// Reads exp. set_exp casts to Int64 rather than Int32, unlike level beside it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name exp");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.exp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vip(IntPtr L)
	{
		// vip can be read but has no setter. The VIP level is exposed to Lua for reading only.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name vip");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index vip on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipExp(IntPtr L)
	{
		// vipExp is read-only from Lua, like vip.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name vipExp");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index vipExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fight(IntPtr L)
	{
		// Reads fight, which set_fight stores through an Int32 cast.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name fight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index fight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_daily_point(IntPtr L)
	{
		// Reads daily_point. The matching setter truncates any fraction before storing.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name daily_point");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index daily_point on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.daily_point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arena_coin(IntPtr L)
	{
		// Reads arena_coin, stored as Int32 by set_arena_coin.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name arena_coin");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index arena_coin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.arena_coin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_travel_coin(IntPtr L)
	{
		// Reads travel_coin, stored as Int32 by its setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name travel_coin");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index travel_coin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.travel_coin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hallow_dust(IntPtr L)
	{
		// Reads hallow_dust, stored as Int32 by its setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name hallow_dust");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index hallow_dust on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hallow_dust);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diamond_pay(IntPtr L)
	{
		// Reads diamond_pay. This field is distinct from diamond, and each has its own setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name diamond_pay");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index diamond_pay on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.diamond_pay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold(IntPtr L)
	{
		// Reads gold. set_gold narrows to Int64, while set_diamond narrows to Int32.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gold");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gold on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diamond(IntPtr L)
	{
		// Reads diamond. Its setter uses an Int32 cast, unlike gold.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name diamond");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index diamond on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.diamond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gmAuth(IntPtr L)
	{
		// Reads gmAuth. This field has a setter, whereas sendGameAuth takes its Int32 as a method
		// argument instead.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gmAuth");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gmAuth on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gmAuth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decomposeSoul(IntPtr L)
	{
		// Reads decomposeSoul, stored as Int32 by its setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name decomposeSoul");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index decomposeSoul on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.decomposeSoul);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equip_dust(IntPtr L)
	{
		// Reads equip_dust, stored as Int32 by its setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name equip_dust");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index equip_dust on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.equip_dust);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_energy(IntPtr L)
	{
		// Reads energy. The recover-time field that goes with it is exposed separately as
		// LastEnergrRecoverTime.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name energy");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index energy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.energy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stamina(IntPtr L)
	{
		// Reads stamina. LastStaminaRecoverTime is exposed as a separate field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name stamina");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index stamina on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.stamina);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_energyUsed(IntPtr L)
	{
		// Reads energyUsed, which has its own Int32 setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name energyUsed");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index energyUsed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.energyUsed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_staminaUsed(IntPtr L)
	{
		// Reads staminaUsed, which has its own Int32 setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name staminaUsed");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index staminaUsed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.staminaUsed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tree_fruit(IntPtr L)
	{
		// Reads tree_fruit, stored as Int32 by its setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tree_fruit");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tree_fruit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tree_fruit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowLevelConfig(IntPtr L)
	{
		// Uses PushObject rather than Push, so the LevelConfigData instance reaches Lua as a
		// wrapped object. set_nowLevelConfig accepts that wrapped value back through GetNetObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name nowLevelConfig");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index nowLevelConfig on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.nowLevelConfig);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastEnergrRecoverTime(IntPtr L)
	{
		// The WaterDateTime value goes out through PushObject. The member name is used as it
		// stands on both the Lua and C# sides.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name LastEnergrRecoverTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index LastEnergrRecoverTime on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.LastEnergrRecoverTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastStaminaRecoverTime(IntPtr L)
	{
		// Pushes LastStaminaRecoverTime through PushObject, matching the energy counterpart above.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name LastStaminaRecoverTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index LastStaminaRecoverTime on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.LastStaminaRecoverTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AcountProgress(IntPtr L)
	{
		// AcountProgress is read-only from Lua. Its field entry has no setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name AcountProgress");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index AcountProgress on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AcountProgress);
		return 1;
	}

	/// <summary>
	/// Setter pattern for the fields below. Slot 1 holds the object and slot 3 the assigned value,
	/// while slot 2 is never read. Returning 0 leaves no results on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onGoldChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name onGoldChange");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index onGoldChange on a nil value");
			}
		}

		// The Lua type of the assigned value decides how it becomes an Action.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			// Non-function values go through GetNetObject with the Action type. That covers nil or
			// a C# delegate that Lua previously read from get_onGoldChange.
			obj.onGoldChange = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			// A Lua function is wrapped in a closure that calls it with no arguments and discards
			// its results. The closure captures the LuaFunction object, keeping it reachable for
			// as long as onGoldChange holds the delegate.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.onGoldChange = () =>
			{
				func.Call_Void();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_createTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name createTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index createTime on a nil value");
			}
		}

		// The number in slot 3 is cast to Int32, so a fractional value is truncated toward zero:
		// 12.9 stores 12 and -3.7 stores -3.
		obj.createTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastLevelUpTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name lastLevelUpTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index lastLevelUpTime on a nil value");
			}
		}

		// Same Int32 narrowing as set_createTime, applied to lastLevelUpTime.
		obj.lastLevelUpTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ResourcesChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ResourcesChange");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index ResourcesChange on a nil value");
			}
		}

		// Same conversion as set_onGoldChange, but it targets UnityAction, the delegate type of
		// ResourcesChange.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			obj.ResourcesChange = (UnityEngine.Events.UnityAction)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Events.UnityAction));
		}
		else
		{
			// The Lua function is called with no arguments each time ResourcesChange is invoked.
			// Any values it returns are dropped.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.ResourcesChange = () =>
			{
				func.Call_Void();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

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

		// Stores the string from slot 3 directly. This setter reads it with GetString, while the
		// sendSDKRoleInfo and sendCreateName wrappers use GetLuaString.
		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		// Narrows the number to Int32 before assigning level.
		obj.level = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name exp");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
			}
		}

		// Narrows to Int64 instead of Int32, so exp keeps whole values larger than the Int32
		// setters could hold.
		obj.exp = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name fight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index fight on a nil value");
			}
		}

		// Int32 narrowing for fight, as in the other integer setters.
		obj.fight = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_daily_point(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name daily_point");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index daily_point on a nil value");
			}
		}

		// Int32 narrowing for daily_point. A fraction is dropped rather than rounded.
		obj.daily_point = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arena_coin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name arena_coin");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index arena_coin on a nil value");
			}
		}

		// Int32 narrowing for arena_coin.
		obj.arena_coin = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_travel_coin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name travel_coin");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index travel_coin on a nil value");
			}
		}

		// Int32 narrowing for travel_coin.
		obj.travel_coin = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hallow_dust(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name hallow_dust");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index hallow_dust on a nil value");
			}
		}

		// Int32 narrowing for hallow_dust.
		obj.hallow_dust = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diamond_pay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name diamond_pay");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index diamond_pay on a nil value");
			}
		}

		// Int32 narrowing for diamond_pay, kept apart from diamond.
		obj.diamond_pay = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gold");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gold on a nil value");
			}
		}

		// Int64 narrowing for gold, the same width as exp.
		obj.gold = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diamond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name diamond");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index diamond on a nil value");
			}
		}

		// Int32 narrowing for diamond, narrower than gold.
		obj.diamond = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gmAuth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gmAuth");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gmAuth on a nil value");
			}
		}

		// Int32 narrowing for gmAuth.
		obj.gmAuth = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decomposeSoul(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name decomposeSoul");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index decomposeSoul on a nil value");
			}
		}

		// Int32 narrowing for decomposeSoul.
		obj.decomposeSoul = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equip_dust(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name equip_dust");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index equip_dust on a nil value");
			}
		}

		// Int32 narrowing for equip_dust.
		obj.equip_dust = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_energy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name energy");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index energy on a nil value");
			}
		}

		// Int32 narrowing for energy. Writing it does not change LastEnergrRecoverTime.
		obj.energy = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stamina(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name stamina");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index stamina on a nil value");
			}
		}

		// Int32 narrowing for stamina. Writing it does not change LastStaminaRecoverTime.
		obj.stamina = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_energyUsed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name energyUsed");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index energyUsed on a nil value");
			}
		}

		// Int32 narrowing for energyUsed.
		obj.energyUsed = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_staminaUsed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name staminaUsed");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index staminaUsed on a nil value");
			}
		}

		// Int32 narrowing for staminaUsed.
		obj.staminaUsed = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tree_fruit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tree_fruit");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tree_fruit on a nil value");
			}
		}

		// Int32 narrowing for tree_fruit.
		obj.tree_fruit = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowLevelConfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name nowLevelConfig");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index nowLevelConfig on a nil value");
			}
		}

		// GetNetObject converts slot 3 to LevelConfigData. The value passed in is expected to be
		// the wrapped object that get_nowLevelConfig hands out.
		obj.nowLevelConfig = (Water.Config.LevelConfigData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.LevelConfigData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastEnergrRecoverTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name LastEnergrRecoverTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index LastEnergrRecoverTime on a nil value");
			}
		}

		// The assigned value must convert to WaterDateTime through GetNetObject. A wrapped value
		// read from get_LastEnergrRecoverTime fits that requirement.
		obj.LastEnergrRecoverTime = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Game.Util.WaterDateTime));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastStaminaRecoverTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name LastStaminaRecoverTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index LastStaminaRecoverTime on a nil value");
			}
		}

		// Same conversion as the energy timestamp setter, applied to LastStaminaRecoverTime.
		obj.LastStaminaRecoverTime = (Water.Game.Util.WaterDateTime)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Game.Util.WaterDateTime));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		// Method wrappers count self among the arguments. Dispose expects exactly the instance, as
		// in the colon call obj:Dispose(). GetNetObjectSelf then resolves slot 1 using the
		// registered type name.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		obj.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendSDKRoleInfo(IntPtr L)
	{
		// Two slots are required: self, then the string. For example, obj:sendSDKRoleInfo("x")
		// passes "x" as arg0.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.sendSDKRoleInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnNewFightGuideEnd(IntPtr L)
	{
		// Takes only self and returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		obj.OnNewFightGuideEnd();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AfterUnLockFunctionInit(IntPtr L)
	{
		// Takes only self. The 0 return means the Lua call yields no values.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		obj.AfterUnLockFunctionInit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BaseRedDotCheck(IntPtr L)
	{
		// Takes only self. Any check results stay on the C# side, because nothing is pushed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		obj.BaseRedDotCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onAvatarChooseFinish(IntPtr L)
	{
		// Takes only self and pushes no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		obj.onAvatarChooseFinish();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnLockLvCheck(IntPtr L)
	{
		// Two slots: self, then a boolean read with GetBoolean. For example,
		// obj:UnLockLvCheck(true) forwards true.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.UnLockLvCheck(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LockLvCheck(IntPtr L)
	{
		// Takes only self and has no boolean parameter, unlike UnLockLvCheck.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		obj.LockLvCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RoleEnergyRecoverCheck(IntPtr L)
	{
		// Two slots: self, then a boolean that is forwarded unchanged.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.RoleEnergyRecoverCheck(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RoleStaminaRecoverCheck(IntPtr L)
	{
		// Has the same two-slot shape as RoleEnergyRecoverCheck and forwards to the stamina
		// variant.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.RoleStaminaRecoverCheck(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendGameAuth(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		// The number in slot 2 is cast to Int32 before the call, so 3.9 arrives as 3.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.sendGameAuth(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int reSendGameAuth(IntPtr L)
	{
		// Takes only self, with no Int32 argument, unlike sendGameAuth.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		obj.reSendGameAuth();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendCreateName(IntPtr L)
	{
		// Two slots: self, then the name string taken from slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.sendCreateName(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsGoldMeetIneed(IntPtr L)
	{
		// Four slots: self, the amount cast to Int64, then two booleans in order. For example,
		// obj:IsGoldMeetIneed(500, true, false) calls IsGoldMeetIneed(500, true, false) and pushes
		// the bool result.
		LuaScriptMgr.CheckArgsCount(L, 4);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Int64 arg0 = (System.Int64)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 4);
		System.Boolean o = obj.IsGoldMeetIneed(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDiamondMeetIneed(IntPtr L)
	{
		// Three slots. Unlike gold, the diamond amount is cast to Int32 and only one boolean
		// follows it.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean o = obj.IsDiamondMeetIneed(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsResourceEnough(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		// The item argument must convert to SpecialItemID through GetNetObject.
		// IsResourceEnoughByIntID is the variant that takes a plain number instead.
		Water.SpecialItemID arg0 = (Water.SpecialItemID)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.SpecialItemID));
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 4);
		System.Boolean o = obj.IsResourceEnough(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResAskAdd(IntPtr L)
	{
		// Three slots: self, an Int32 and a boolean. The returned bool is pushed as the single
		// result.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean o = obj.OnResAskAdd(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsVipMaxLevel(IntPtr L)
	{
		// Takes only self and pushes one boolean.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Boolean o = obj.IsVipMaxLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRoleMaxLevel(IntPtr L)
	{
		// Takes only self and pushes one boolean.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Boolean o = obj.IsRoleMaxLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleLevelUpExpMax(IntPtr L)
	{
		// Pushes the Int32 returned by the mediator as the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Int32 o = obj.GetRoleLevelUpExpMax();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsResourceEnoughByIntID(IntPtr L)
	{
		// Four slots: self, the id and the amount both cast to Int32, then a boolean. For example,
		// obj:IsResourceEnoughByIntID(3, 10, false) forwards 3, 10, false.
		LuaScriptMgr.CheckArgsCount(L, 4);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 4);
		System.Boolean o = obj.IsResourceEnoughByIntID(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getItemNum(IntPtr L)
	{
		// Converts slot 2 to SpecialItemID and pushes the Int64 count that the mediator returns.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleBaseInfoMediator obj = (RoleBaseInfoMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.RoleBaseInfoMediator");
		Water.SpecialItemID arg0 = (Water.SpecialItemID)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.SpecialItemID));
		System.Int64 o = obj.getItemNum(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSpecialItem(IntPtr L)
	{
		// A static method, so there is no self and the argument sits in slot 1. Call it with a
		// dot, as in Water.RoleBaseInfoMediator.IsSpecialItem(5). A colon call adds a second
		// value, which does not match the count of 1 checked here.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 1);
		System.Boolean o = RoleBaseInfoMediator.IsSpecialItem(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsShowResProp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Also static: the slot-1 number is cast to UInt32 and passed to IsShowResProp, and the
		// resulting bool is pushed.
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 1);
		System.Boolean o = RoleBaseInfoMediator.IsShowResProp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Static Type of the mediator, pushed by GetClassType. It is set by its initializer, so it is
	/// ready before any callback reads it.
	/// </summary>
	static Type classType = typeof(RoleBaseInfoMediator);
}
