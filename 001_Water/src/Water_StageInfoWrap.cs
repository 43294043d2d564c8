/*
 * Exposes the StageInfo class to Lua scripts through the LuaInterface binding layer. Register
 * publishes a library named "Water.StageInfo" that has instance methods, a "New" constructor, a
 * GetClassType query and a set of read-only properties. Every entry is a static callback that
 * receives the raw Lua state pointer, reads its arguments from the Lua stack, calls the matching
 * StageInfo member and pushes the result back. The getters share one pattern: resolve argument 1
 * to a StageInfo, raise a Lua error if that fails, then push one property value.
 */
using System;
using LuaInterface;
using Water;

public class Water_StageInfoWrap
{
	/// <summary>
	/// Cached once per type load so that GetClassType can push the same Type object on every call
	/// without another typeof lookup.
	/// </summary>
	private static Type classType = typeof(StageInfo);

	/// <summary>
	/// Must run against a given Lua state before any script can use Water.StageInfo there, because
	/// the callbacks below are reachable only through the tables built here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a callback. "New" goes to the constructor wrapper
		// rather than to a method of the same name, so scripts build instances with
		// Water.StageInfo.New(config).
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("isOpenForBattleByStageState", new LuaCSFunction(Water_StageInfoWrap.isOpenForBattleByStageState)),
			new LuaMethod("isOpenForBattleByMainMission", new LuaCSFunction(Water_StageInfoWrap.isOpenForBattleByMainMission)),
			new LuaMethod("RemainChallengeCnt", new LuaCSFunction(Water_StageInfoWrap.RemainChallengeCnt)),
			new LuaMethod("IsSpecialStage", new LuaCSFunction(Water_StageInfoWrap.IsSpecialStage)),
			new LuaMethod("updateSrvData", new LuaCSFunction(Water_StageInfoWrap.updateSrvData)),
			new LuaMethod("isFastCompleteAllowed", new LuaCSFunction(Water_StageInfoWrap.isFastCompleteAllowed)),
			new LuaMethod("New", new LuaCSFunction(Water_StageInfoWrap._CreateWater_StageInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_StageInfoWrap.GetClassType))
		};
		// Every field passes null as its setter, so these properties can be read from Lua but not
		// assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("HeroDebris", new LuaCSFunction(Water_StageInfoWrap.get_HeroDebris), null),
			new LuaField("config", new LuaCSFunction(Water_StageInfoWrap.get_config), null),
			new LuaField("StageIndex", new LuaCSFunction(Water_StageInfoWrap.get_StageIndex), null),
			new LuaField("prevStage", new LuaCSFunction(Water_StageInfoWrap.get_prevStage), null),
			new LuaField("StageIndexName", new LuaCSFunction(Water_StageInfoWrap.get_StageIndexName), null),
			new LuaField("StageMapIndexName", new LuaCSFunction(Water_StageInfoWrap.get_StageMapIndexName), null),
			new LuaField("StageMapIndex", new LuaCSFunction(Water_StageInfoWrap.get_StageMapIndex), null),
			new LuaField("mapInfo", new LuaCSFunction(Water_StageInfoWrap.get_mapInfo), null),
			new LuaField("stageType", new LuaCSFunction(Water_StageInfoWrap.get_stageType), null),
			new LuaField("isOpenForBattle", new LuaCSFunction(Water_StageInfoWrap.get_isOpenForBattle), null),
			new LuaField("refillCost", new LuaCSFunction(Water_StageInfoWrap.get_refillCost), null),
			new LuaField("haveRefillTimes", new LuaCSFunction(Water_StageInfoWrap.get_haveRefillTimes), null),
			new LuaField("maxRefillTimes", new LuaCSFunction(Water_StageInfoWrap.get_maxRefillTimes), null),
			new LuaField("nextVipRefillTimes", new LuaCSFunction(Water_StageInfoWrap.get_nextVipRefillTimes), null),
			new LuaField("challengedCnt", new LuaCSFunction(Water_StageInfoWrap.get_challengedCnt), null),
			new LuaField("totalChallengeCnt", new LuaCSFunction(Water_StageInfoWrap.get_totalChallengeCnt), null),
			new LuaField("star", new LuaCSFunction(Water_StageInfoWrap.get_star), null),
			new LuaField("iconPath", new LuaCSFunction(Water_StageInfoWrap.get_iconPath), null),
			new LuaField("dropExp", new LuaCSFunction(Water_StageInfoWrap.get_dropExp), null),
			new LuaField("dropGold", new LuaCSFunction(Water_StageInfoWrap.get_dropGold), null),
			new LuaField("haveBattled", new LuaCSFunction(Water_StageInfoWrap.get_haveBattled), null),
			new LuaField("maxBatchCompleteCnt", new LuaCSFunction(Water_StageInfoWrap.get_maxBatchCompleteCnt), null),
			new LuaField("dropContents", new LuaCSFunction(Water_StageInfoWrap.get_dropContents), null)
		};
		// Registers the library under the dotted name with object as the base type, so Lua sees no
		// base class above StageInfo beyond object.
		LuaScriptMgr.RegisterLib(L, "Water.StageInfo", typeof(StageInfo), array, fields, typeof(object));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// function pointer on ahead-of-time compiled runtimes; the same holds for every callback in
	/// this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_StageInfo(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments the script passed.
		int num = LuaDLL.lua_gettop(L);
		int result;
		// Only the one-argument form is accepted. Water.StageInfo.New(cfg) gives a count of 1,
		// while the colon form Water.StageInfo:New(cfg) also passes the library table, gives a
		// count of 2 and lands in the error branch.
		if (num == 1)
		{
			// Converts argument 1 to a stage configuration object, which is the only input the
			// StageInfo constructor takes.
			Water.Config.StageData config = (Water.Config.StageData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.StageData));
			StageInfo o = new StageInfo(config);
			// The new instance goes onto the stack as a userdata that Lua can index, and the 1
			// returned below tells Lua that one result was pushed.
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message, so the caller sees a script
			// error rather than a nil result.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.StageInfo.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type so scripts can compare or reflect on the bound class.
		LuaScriptMgr.Push(L, Water_StageInfoWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroDebris(IntPtr L)
	{
		// Argument 1 is the object being indexed, that is the receiver of an expression such as
		// stage.HeroDebris.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A plain cast, so a non-null object of another class would throw an InvalidCastException
		// instead of reaching the Lua error branch.
		StageInfo stageInfo = (StageInfo)luaObject;
		// A null result means argument 1 did not resolve to a bound object, and the code then
		// chooses between two error messages.
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table as argument 1 usually means the name was looked up on the library table
			// itself, so the message reports an unknown member. Any other type, nil included, gets
			// the nil-index message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroDebris");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroDebris on a nil value");
			}
		}
		// PushObject is used for members that are pushed as object references. Value-typed and
		// string members use the Push overloads, which are picked by the property's compile-time
		// type.
		LuaScriptMgr.PushObject(L, stageInfo.HeroDebris);
		// The return count tells Lua how many values on the stack are results, and each getter
		// yields exactly one.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_config(IntPtr L)
	{
		// Same lookup as the other getters. The resolved object supplies the stage's configuration
		// record.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index config on a nil value");
			}
		}
		// The configuration is handed to Lua as an object, so scripts can read its own bound
		// members.
		LuaScriptMgr.PushObject(L, stageInfo.config);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StageIndex(IntPtr L)
	{
		// Resolves the receiver for the stage index lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StageIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StageIndex on a nil value");
			}
		}
		// The Push overload chosen here matches the declared type of StageIndex.
		LuaScriptMgr.Push(L, stageInfo.StageIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prevStage(IntPtr L)
	{
		// Resolves the receiver for the previous-stage lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prevStage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prevStage on a nil value");
			}
		}
		// Pushed with PushObject, so Lua receives another bound object that it can index with
		// these same getters.
		LuaScriptMgr.PushObject(L, stageInfo.prevStage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StageIndexName(IntPtr L)
	{
		// Resolves the receiver for the display-name lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StageIndexName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StageIndexName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.StageIndexName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StageMapIndexName(IntPtr L)
	{
		// Resolves the receiver for the map display-name lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StageMapIndexName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StageMapIndexName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.StageMapIndexName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StageMapIndex(IntPtr L)
	{
		// Resolves the receiver for the map index lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StageMapIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StageMapIndex on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.StageMapIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mapInfo(IntPtr L)
	{
		// Resolves the receiver for the map information lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapInfo on a nil value");
			}
		}
		// mapInfo is exposed as an object, so scripts reach map details through its own bindings.
		LuaScriptMgr.PushObject(L, stageInfo.mapInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stageType(IntPtr L)
	{
		// Resolves the receiver for the stage type lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stageType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stageType on a nil value");
			}
		}
		// The value goes through the Push overload matching the declared type of stageType.
		LuaScriptMgr.Push(L, stageInfo.stageType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isOpenForBattle(IntPtr L)
	{
		// isOpenForBattle is a property here and takes no arguments, unlike the two
		// isOpenForBattleBy methods registered separately in the method table.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOpenForBattle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOpenForBattle on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.isOpenForBattle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_refillCost(IntPtr L)
	{
		// Resolves the receiver for the refill cost lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name refillCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index refillCost on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.refillCost);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_haveRefillTimes(IntPtr L)
	{
		// Resolves the receiver for the refill count lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveRefillTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveRefillTimes on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.haveRefillTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxRefillTimes(IntPtr L)
	{
		// Resolves the receiver for the refill limit lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxRefillTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxRefillTimes on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.maxRefillTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nextVipRefillTimes(IntPtr L)
	{
		// Resolves the receiver for the next refill count lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextVipRefillTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextVipRefillTimes on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.nextVipRefillTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_challengedCnt(IntPtr L)
	{
		// Resolves the receiver for the challenge count lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengedCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengedCnt on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.challengedCnt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_totalChallengeCnt(IntPtr L)
	{
		// The total count read here can be set against challengedCnt on the script side, while
		// RemainChallengeCnt is offered as its own method.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name totalChallengeCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index totalChallengeCnt on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.totalChallengeCnt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_star(IntPtr L)
	{
		// Resolves the receiver for the star lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconPath(IntPtr L)
	{
		// Resolves the receiver for the icon path lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconPath on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.iconPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dropExp(IntPtr L)
	{
		// Resolves the receiver for the experience drop lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropExp on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.dropExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dropGold(IntPtr L)
	{
		// Resolves the receiver for the gold drop lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropGold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropGold on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.dropGold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_haveBattled(IntPtr L)
	{
		// Resolves the receiver for the battled flag lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveBattled");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveBattled on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.haveBattled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxBatchCompleteCnt(IntPtr L)
	{
		// Resolves the receiver for the batch limit lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxBatchCompleteCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxBatchCompleteCnt on a nil value");
			}
		}
		LuaScriptMgr.Push(L, stageInfo.maxBatchCompleteCnt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dropContents(IntPtr L)
	{
		// Resolves the receiver for the drop contents lookup.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		StageInfo stageInfo = (StageInfo)luaObject;
		if (stageInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropContents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropContents on a nil value");
			}
		}
		// dropContents is pushed as an object, so Lua receives the collection itself rather than a
		// table built from its elements.
		LuaScriptMgr.PushObject(L, stageInfo.dropContents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isOpenForBattleByStageState(IntPtr L)
	{
		// The expected count includes the receiver, so stage:isOpenForBattleByStageState() passes
		// exactly one argument and any extra argument fails the check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves argument 1 as the receiver and takes the library name, which
		// it can use in its error message.
		StageInfo stageInfo = (StageInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.StageInfo");
		bool value = stageInfo.isOpenForBattleByStageState();
		// The boolean result is pushed as a Lua boolean, and the 1 returned reports one result.
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isOpenForBattleByMainMission(IntPtr L)
	{
		// Same single-argument check: the receiver only, as in
		// stage:isOpenForBattleByMainMission().
		LuaScriptMgr.CheckArgsCount(L, 1);
		StageInfo stageInfo = (StageInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.StageInfo");
		bool value = stageInfo.isOpenForBattleByMainMission();
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemainChallengeCnt(IntPtr L)
	{
		// Takes no argument beyond the receiver. The integer count is computed inside StageInfo,
		// not in this wrapper.
		LuaScriptMgr.CheckArgsCount(L, 1);
		StageInfo stageInfo = (StageInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.StageInfo");
		int value = stageInfo.RemainChallengeCnt();
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSpecialStage(IntPtr L)
	{
		// Receiver-only call, like the other zero-parameter methods in this class.
		LuaScriptMgr.CheckArgsCount(L, 1);
		StageInfo stageInfo = (StageInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.StageInfo");
		bool value = stageInfo.IsSpecialStage();
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateSrvData(IntPtr L)
	{
		// Two stack slots are expected: the receiver and the server stage record, as in
		// stage:updateSrvData(record).
		LuaScriptMgr.CheckArgsCount(L, 2);
		StageInfo stageInfo = (StageInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.StageInfo");
		// Argument 2 must convert to the server stage-info struct type, which is the one value
		// updateSrvData accepts.
		Protocol.S2C.SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_INFO srv_data = (Protocol.S2C.SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_INFO)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.S2C.SC_STAGE_INFO_ADD_UPDATE.STRUCT_STAGE_INFO));
		stageInfo.updateSrvData(srv_data);
		// Returns 0 because updateSrvData produces no value, so the Lua call yields nothing.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isFastCompleteAllowed(IntPtr L)
	{
		// Expects the receiver plus one flag, as in stage:isFastCompleteAllowed(true).
		LuaScriptMgr.CheckArgsCount(L, 2);
		StageInfo stageInfo = (StageInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.StageInfo");
		// GetBoolean reads argument 2 as a Lua boolean, which is then passed through unchanged as
		// the check flag.
		bool checkStageStateMeetIssue = LuaScriptMgr.GetBoolean(L, 2);
		bool value = stageInfo.isFastCompleteAllowed(checkStageStateMeetIssue);
		LuaScriptMgr.Push(L, value);
		return 1;
	}
}
