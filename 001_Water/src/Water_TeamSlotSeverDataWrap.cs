/// <summary>
/// Exposes Water.TeamSlotSeverData to Lua scripts. Register builds two tables and hands both to
/// LuaScriptMgr.RegisterLib under the Lua name "Water.TeamSlotSeverData": one table pairs method
/// names with static callbacks, and the other pairs field names with getter and setter callbacks.
/// Each callback receives the raw Lua state pointer, reads any arguments from fixed stack slots,
/// converts them to C# values, calls the matching member of the slot object and pushes what comes
/// back. The integer a callback returns is the number of values it left on the Lua stack, so
/// getters and value-returning wrappers return 1 while setters and SetTeamSlotData return 0. Field
/// accessors look the object up at slot 1 and raise a Lua error if it is missing; method wrappers
/// check the argument count first and then take the receiver through GetNetObjectSelf. The only
/// shared state is the static classType field, which GetClassType reads.
/// </summary>
public class Water_TeamSlotSeverDataWrap
{
	/// <summary>
	/// The wrapper holds no instance state, because every other member is static, so this
	/// constructor is never needed to use the bindings.
	/// </summary>
	public Water_TeamSlotSeverDataWrap()
	{
	}

	/// <summary>
	/// Binds the type into the given Lua state. Lua code can reach these members by name only after
	/// this call. In each entry the string is the name a script uses, and the delegate after it is
	/// the code that runs.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Lua-visible names keep the exact casing of the C# members, so scripts call
		// getIsUnlockedWithAlert with a lower-case g but GetEquipByIndex with a capital G. New is
		// the only entry whose Lua name differs from its callback: it routes to
		// _CreateWater_TeamSlotSeverData.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetEquipByIndex", (LuaInterface.LuaCSFunction)GetEquipByIndex), 
			new LuaMethod("getIsUnlockedWithAlert", (LuaInterface.LuaCSFunction)getIsUnlockedWithAlert), 
			new LuaMethod("GetInlineEquipServerDataBySequenceIndex", (LuaInterface.LuaCSFunction)GetInlineEquipServerDataBySequenceIndex), 
			new LuaMethod("IsFirstEquipInSequence", (LuaInterface.LuaCSFunction)IsFirstEquipInSequence), 
			new LuaMethod("IsLastEquipInSequence", (LuaInterface.LuaCSFunction)IsLastEquipInSequence), 
			new LuaMethod("GetEquipSequenceIndexByUid", (LuaInterface.LuaCSFunction)GetEquipSequenceIndexByUid), 
			new LuaMethod("GetPreInlineEquipServerDataByUid", (LuaInterface.LuaCSFunction)GetPreInlineEquipServerDataByUid), 
			new LuaMethod("GetNextInlineEquipServerDataByUid", (LuaInterface.LuaCSFunction)GetNextInlineEquipServerDataByUid), 
			new LuaMethod("IsCanRedDotReminder", (LuaInterface.LuaCSFunction)IsCanRedDotReminder), 
			new LuaMethod("SetTeamSlotData", (LuaInterface.LuaCSFunction)SetTeamSlotData), 
			new LuaMethod("GetSlotGSStr", (LuaInterface.LuaCSFunction)GetSlotGSStr), 
			new LuaMethod("GetEquipDataDP", (LuaInterface.LuaCSFunction)GetEquipDataDP), 
			new LuaMethod("GetHeroAllProps", (LuaInterface.LuaCSFunction)GetHeroAllProps), 
			new LuaMethod("GetHeroPropNumByType", (LuaInterface.LuaCSFunction)GetHeroPropNumByType), 
			new LuaMethod("GetHeroFinalProp", (LuaInterface.LuaCSFunction)GetHeroFinalProp), 
			new LuaMethod("GetHeroPropByType", (LuaInterface.LuaCSFunction)GetHeroPropByType), 
			new LuaMethod("GetHeroFinalPropByType", (LuaInterface.LuaCSFunction)GetHeroFinalPropByType), 
			new LuaMethod("GetHeroFinalPropByOringlePropType", (LuaInterface.LuaCSFunction)GetHeroFinalPropByOringlePropType), 
			new LuaMethod("getSlotSuitProp", (LuaInterface.LuaCSFunction)getSlotSuitProp), 
			new LuaMethod("isEquipSlotEquiped", (LuaInterface.LuaCSFunction)isEquipSlotEquiped), 
			new LuaMethod("isEquipInLine", (LuaInterface.LuaCSFunction)isEquipInLine), 
			new LuaMethod("HasEquips", (LuaInterface.LuaCSFunction)HasEquips), 
			new LuaMethod("CreateTeamInfoSnapShotByMasterType", (LuaInterface.LuaCSFunction)CreateTeamInfoSnapShotByMasterType), 
			new LuaMethod("New", (LuaInterface.LuaCSFunction)_CreateWater_TeamSlotSeverData), 
			new LuaMethod("GetClassType", (LuaInterface.LuaCSFunction)GetClassType)
		};
		// Each field entry gives a getter, then a setter. Where the setter is null
		// (EvtTeamHeroChange, inlineEquipCount, IsUnLocked), no C# callback exists for assignment,
		// so the member is read-only from Lua. A new entry needs both callbacks written below with
		// the same conversions as the field's C# type.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("equipData", (LuaInterface.LuaCSFunction)get_equipData, (LuaInterface.LuaCSFunction)set_equipData), 
			new LuaField("hallowData", (LuaInterface.LuaCSFunction)get_hallowData, (LuaInterface.LuaCSFunction)set_hallowData), 
			new LuaField("equipMasterModule", (LuaInterface.LuaCSFunction)get_equipMasterModule, (LuaInterface.LuaCSFunction)set_equipMasterModule), 
			new LuaField("quickEnhanceModule", (LuaInterface.LuaCSFunction)get_quickEnhanceModule, (LuaInterface.LuaCSFunction)set_quickEnhanceModule), 
			new LuaField("fateModule", (LuaInterface.LuaCSFunction)get_fateModule, (LuaInterface.LuaCSFunction)set_fateModule), 
			new LuaField("teamWildIndex", (LuaInterface.LuaCSFunction)get_teamWildIndex, (LuaInterface.LuaCSFunction)set_teamWildIndex), 
			new LuaField("heroDataState", (LuaInterface.LuaCSFunction)get_heroDataState, (LuaInterface.LuaCSFunction)set_heroDataState), 
			new LuaField("HallowSlotUid", (LuaInterface.LuaCSFunction)get_HallowSlotUid, (LuaInterface.LuaCSFunction)set_HallowSlotUid), 
			new LuaField("EvtTeamHeroChange", (LuaInterface.LuaCSFunction)get_EvtTeamHeroChange, (LuaInterface.LuaCSFunction)null), 
			new LuaField("SlotGS", (LuaInterface.LuaCSFunction)get_SlotGS, (LuaInterface.LuaCSFunction)set_SlotGS), 
			new LuaField("Props", (LuaInterface.LuaCSFunction)get_Props, (LuaInterface.LuaCSFunction)set_Props), 
			new LuaField("_skillGS", (LuaInterface.LuaCSFunction)get__skillGS, (LuaInterface.LuaCSFunction)set__skillGS), 
			new LuaField("inlineEquipCount", (LuaInterface.LuaCSFunction)get_inlineEquipCount, (LuaInterface.LuaCSFunction)null), 
			new LuaField("uid", (LuaInterface.LuaCSFunction)get_uid, (LuaInterface.LuaCSFunction)set_uid), 
			new LuaField("heroData", (LuaInterface.LuaCSFunction)get_heroData, (LuaInterface.LuaCSFunction)set_heroData), 
			new LuaField("IsUnLocked", (LuaInterface.LuaCSFunction)get_IsUnLocked, (LuaInterface.LuaCSFunction)null)
		};
		// The Lua library name and the C# type are passed separately, so renaming the string
		// changes what scripts must write without touching the C# class. Water.BaseSlotServerData
		// is supplied as the base type for this registration.
		LuaScriptMgr.RegisterLib(L, "Water.TeamSlotSeverData", typeof(Water.TeamSlotSeverData), methods, fields, typeof(Water.BaseSlotServerData));
	}

	/// <summary>
	/// Backs Lua's New and chooses a constructor overload only by how many values are on the stack,
	/// never by their types. For example, New(4) takes the one-argument branch, New(4, true) takes
	/// the bool overload, and New(4, slotType, team) takes the three-argument overload.
	/// MonoPInvokeCallback marks the method so it can be given to native Lua as a function pointer
	/// under ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWater_TeamSlotSeverData(System.IntPtr L)
	{
		// A freshly called C function sees only its own arguments on the stack, so the top index
		// is the argument count.
		int argCount = LuaInterface.LuaDLL.lua_gettop(L);
		Water.TeamSlotSeverData slotData;
		if (argCount == 1)
		{
			// The cast to int drops any fractional part of the Lua number, so New(2.7) builds the
			// slot with id 2.
			int slotId = (int)LuaScriptMgr.GetNumber(L, 1);
			slotData = new Water.TeamSlotSeverData(slotId);
			LuaScriptMgr.PushObject(L, slotData);
			return 1;
		}
		else if (argCount == 2)
		{
			int slotId = (int)LuaScriptMgr.GetNumber(L, 1);
			// The second value is read as a Lua boolean and forwarded unchanged. What it means is
			// decided by the two-argument constructor.
			bool flag = LuaScriptMgr.GetBoolean(L, 2);
			slotData = new Water.TeamSlotSeverData(slotId, flag);
			LuaScriptMgr.PushObject(L, slotData);
			return 1;
		}
		else if (argCount == 3)
		{
			int slotId = (int)LuaScriptMgr.GetNumber(L, 1);
			// Slots 2 and 3 are fetched as C# objects of the named types, a SlotType and a Team,
			// rather than as plain Lua numbers or tables.
			Water.SlotType slotType = (Water.SlotType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.SlotType));
			Water.Team team = (Water.Team)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Team));
			slotData = new Water.TeamSlotSeverData(slotId, slotType, team);
			LuaScriptMgr.PushObject(L, slotData);
			return 1;
		}
		else
		{
			// Zero arguments, or four or more, reach this branch. The resulting Lua error names
			// Water.TeamSlotSeverData.New so the script author can find the failing call.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Water.TeamSlotSeverData.New");
		}
		// Only the error branch reaches this return, which reports no results to Lua.
		return 0;
	}

	/// <summary>
	/// Reads no arguments and pushes the System.Type stored in classType, giving Lua code the C#
	/// type object for TeamSlotSeverData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Water_TeamSlotSeverDataWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter for equipData. Slot 1 holds the object being indexed. The same lookup, null check and
	/// messages are repeated in every instance getter and setter below, changing only the member
	/// name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_equipData(System.IntPtr L)
	{
		// GetLuaObject returns the C# object behind slot 1. The direct cast means a non-null
		// object of another type would throw InvalidCastException, so only a null reaches the
		// check below.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			// The Lua type of slot 1 picks the message. A table means a script looked up a name
			// that has no C# member here; any other value is reported as an attempt to index nil.
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name equipData");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index equipData on a nil value");
			}
		}
		// PushArray sends equipData to Lua as an array of EquipslotData, the counterpart of the
		// GetArrayObject read in set_equipData.
		LuaScriptMgr.PushArray(L, slotData.equipData);
		return 1;
	}

	/// <summary>
	/// Getter for hallowData. The HallowslotData value is pushed as a single object with
	/// PushObject, unlike the array handling used for equipData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hallowData(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hallowData");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hallowData on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData.hallowData);
		return 1;
	}

	/// <summary>
	/// Getter for equipMasterModule. Because the messages carry the member name, a script failure
	/// points at the exact field that was accessed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_equipMasterModule(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name equipMasterModule");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index equipMasterModule on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData.equipMasterModule);
		return 1;
	}

	/// <summary>
	/// Getter for quickEnhanceModule, pushed through PushObject. The setter expects a
	/// Water.QuickEnhanceModule, so reading and writing use the same type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_quickEnhanceModule(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name quickEnhanceModule");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index quickEnhanceModule on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData.quickEnhanceModule);
		return 1;
	}

	/// <summary>
	/// Getter for fateModule, whose setter takes a Water.SlotFateModule. The value is pushed as an
	/// object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fateModule(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fateModule");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fateModule on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData.fateModule);
		return 1;
	}

	/// <summary>
	/// Getter for teamWildIndex. It uses Push rather than PushObject because the value is numeric:
	/// the setter stores it as an int cast from a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_teamWildIndex(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name teamWildIndex");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index teamWildIndex on a nil value");
			}
		}
		LuaScriptMgr.Push(L, slotData.teamWildIndex);
		return 1;
	}

	/// <summary>
	/// Getter for heroDataState, a WaterStateReference&lt;HeroServerData&gt; according to its
	/// setter. It is pushed as an object, separately from the heroData field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroDataState(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroDataState");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroDataState on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData.heroDataState);
		return 1;
	}

	/// <summary>
	/// Getter for HallowSlotUid, pushed as a number. Its setter casts the incoming Lua number to
	/// int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HallowSlotUid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name HallowSlotUid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index HallowSlotUid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, slotData.HallowSlotUid);
		return 1;
	}

	/// <summary>
	/// Ignores its arguments and pushes the literal string "EvtTeamHeroChange". Lua therefore reads
	/// the member's own name as its value whichever object, or even nil, is indexed. No setter is
	/// registered for this member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EvtTeamHeroChange(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "EvtTeamHeroChange");
		return 1;
	}

	/// <summary>
	/// Getter for SlotGS. Lua receives the WaterProperty&lt;double&gt; object itself, not the
	/// double it holds, so scripts must go through that object to read the number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SlotGS(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SlotGS");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index SlotGS on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData.SlotGS);
		return 1;
	}

	/// <summary>
	/// Getter for Props. The Dictionary&lt;int, WaterPropertyBaseProp&lt;double&gt;&gt; is pushed
	/// whole with PushObject; this code does no per-entry conversion.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Props(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Props");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Props on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData.Props);
		return 1;
	}

	/// <summary>
	/// Getter for _skillGS, which has the same WaterProperty&lt;double&gt; type as SlotGS and is
	/// pushed the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get__skillGS(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _skillGS");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index _skillGS on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData._skillGS);
		return 1;
	}

	/// <summary>
	/// Getter for inlineEquipCount, pushed as a number. The field table gives it no setter, so Lua
	/// can only read it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_inlineEquipCount(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name inlineEquipCount");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index inlineEquipCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, slotData.inlineEquipCount);
		return 1;
	}

	/// <summary>
	/// Getter for uid, pushed as a number. set_uid casts the incoming value to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name uid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, slotData.uid);
		return 1;
	}

	/// <summary>
	/// Getter for heroData. The HeroServerData object is pushed as is; this code does not tie it to
	/// heroDataState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroData(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroData");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, slotData.heroData);
		return 1;
	}

	/// <summary>
	/// Getter for IsUnLocked, pushed with Push and read-only from Lua. Reading it runs no method
	/// call, unlike the getIsUnlockedWithAlert wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsUnLocked(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IsUnLocked");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IsUnLocked on a nil value");
			}
		}
		LuaScriptMgr.Push(L, slotData.IsUnLocked);
		return 1;
	}

	/// <summary>
	/// Setter for equipData. On assignment, slot 1 holds the target object and the new value sits
	/// at slot 3, which is why every setter below reads index 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_equipData(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name equipData");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index equipData on a nil value");
			}
		}
		// GetArrayObject builds an EquipslotData array from the Lua value. Assigning it replaces
		// the whole field reference; no element of the previous array is edited.
		slotData.equipData = LuaScriptMgr.GetArrayObject<Water.TeamSlotSeverData.EquipslotData>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for hallowData. The value at slot 3 must already be a C# HallowslotData object for
	/// GetNetObject to return it under that type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hallowData(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name hallowData");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index hallowData on a nil value");
			}
		}
		slotData.hallowData = (Water.TeamSlotSeverData.HallowslotData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.TeamSlotSeverData.HallowslotData));
		return 0;
	}

	/// <summary>
	/// Setter for equipMasterModule. It replaces the module object held by this slot with the one
	/// passed from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_equipMasterModule(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name equipMasterModule");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index equipMasterModule on a nil value");
			}
		}
		slotData.equipMasterModule = (Water.EquipMasterModule)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.EquipMasterModule));
		return 0;
	}

	/// <summary>
	/// Setter for quickEnhanceModule. It reads a Water.QuickEnhanceModule from slot 3 and stores it
	/// directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_quickEnhanceModule(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name quickEnhanceModule");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index quickEnhanceModule on a nil value");
			}
		}
		slotData.quickEnhanceModule = (Water.QuickEnhanceModule)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.QuickEnhanceModule));
		return 0;
	}

	/// <summary>
	/// Setter for fateModule. It takes a Water.SlotFateModule from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fateModule(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fateModule");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fateModule on a nil value");
			}
		}
		slotData.fateModule = (Water.SlotFateModule)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.SlotFateModule));
		return 0;
	}

	/// <summary>
	/// Setter for teamWildIndex. The cast drops any fraction of the number, so assigning 7.9 from
	/// Lua stores 7.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_teamWildIndex(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name teamWildIndex");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index teamWildIndex on a nil value");
			}
		}
		slotData.teamWildIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for heroDataState. The requested type is the closed generic
	/// WaterStateReference&lt;HeroServerData&gt;, so the value must be of exactly that constructed
	/// type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroDataState(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroDataState");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroDataState on a nil value");
			}
		}
		slotData.heroDataState = (Water.WaterStateReference<Water.HeroServerData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaterStateReference<Water.HeroServerData>));
		return 0;
	}

	/// <summary>
	/// Setter for HallowSlotUid. The numeric value is truncated to int before it is stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HallowSlotUid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name HallowSlotUid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index HallowSlotUid on a nil value");
			}
		}
		slotData.HallowSlotUid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for SlotGS. It takes a WaterProperty&lt;double&gt; object from slot 3, not a plain
	/// number, so scripts cannot assign 12.5 directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_SlotGS(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SlotGS");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index SlotGS on a nil value");
			}
		}
		slotData.SlotGS = (Water.WaterProperty<double>)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaterProperty<double>));
		return 0;
	}

	/// <summary>
	/// Setter for Props. The entire dictionary reference is swapped for the one supplied, with no
	/// merging of entries.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Props(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Props");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Props on a nil value");
			}
		}
		slotData.Props = (System.Collections.Generic.Dictionary<int, Water.WaterPropertyBaseProp<double>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Water.WaterPropertyBaseProp<double>>));
		return 0;
	}

	/// <summary>
	/// Setter for _skillGS. Its type is the same as SlotGS, but assigning one field leaves the
	/// other unchanged in this code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set__skillGS(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _skillGS");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index _skillGS on a nil value");
			}
		}
		slotData._skillGS = (Water.WaterProperty<double>)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaterProperty<double>));
		return 0;
	}

	/// <summary>
	/// Setter for uid. The value is taken as a Lua number and cast to int, dropping any fraction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_uid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name uid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
			}
		}
		slotData.uid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for heroData. It stores the HeroServerData from slot 3 without touching
	/// heroDataState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroData(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Water.TeamSlotSeverData slotData = (Water.TeamSlotSeverData)luaObject;
		if (slotData == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroData");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
			}
		}
		slotData.heroData = (Water.HeroServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.HeroServerData));
		return 0;
	}

	/// <summary>
	/// CheckArgsCount counts the receiver too. With the colon-call slot:GetEquipByIndex(3), the
	/// slot sits at stack index 1 and 3 at index 2, giving the required 2. The returned
	/// EquipslotData is pushed as an object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEquipByIndex(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the receiver and is given the Lua-facing type name; every
		// method wrapper below takes self this way.
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData.EquipslotData result = self.GetEquipByIndex(index);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Takes only the receiver and pushes the bool returned by getIsUnlockedWithAlert.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getIsUnlockedWithAlert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		bool result = self.getIsUnlockedWithAlert();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Takes an int position in the inline sequence, with no range check in the wrapper, and pushes
	/// the resulting EquipServerData as an object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetInlineEquipServerDataBySequenceIndex(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int sequenceIndex = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.EquipsMediator.EquipServerData result = self.GetInlineEquipServerDataBySequenceIndex(sequenceIndex);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Takes an equip uid rather than a position and pushes whether the C# method reports it as
	/// first in the sequence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsFirstEquipInSequence(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int equipUid = (int)LuaScriptMgr.GetNumber(L, 2);
		bool result = self.IsFirstEquipInSequence(equipUid);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// The mirror of IsFirstEquipInSequence: it also takes an equip uid and pushes a bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsLastEquipInSequence(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int equipUid = (int)LuaScriptMgr.GetNumber(L, 2);
		bool result = self.IsLastEquipInSequence(equipUid);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Maps an equip uid to an int sequence index and pushes it as a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEquipSequenceIndexByUid(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int equipUid = (int)LuaScriptMgr.GetNumber(L, 2);
		int result = self.GetEquipSequenceIndexByUid(equipUid);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Takes an equip uid and pushes the EquipServerData the C# method returns as the earlier
	/// neighbour in the inline sequence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPreInlineEquipServerDataByUid(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int equipUid = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.EquipsMediator.EquipServerData result = self.GetPreInlineEquipServerDataByUid(equipUid);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Takes an equip uid and pushes the EquipServerData the C# method returns as the later
	/// neighbour.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNextInlineEquipServerDataByUid(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int equipUid = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.EquipsMediator.EquipServerData result = self.GetNextInlineEquipServerDataByUid(equipUid);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Needs three stack values: the receiver, an int reminder type and a third argument of any
	/// kind.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsCanRedDotReminder(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int reminderType = (int)LuaScriptMgr.GetNumber(L, 2);
		// GetVarObject takes slot 3 as a plain object with no type check in this wrapper, so the
		// C# method must cope with whatever the script passes.
		object param = LuaScriptMgr.GetVarObject(L, 3);
		bool result = self.IsCanRedDotReminder(reminderType, param);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Needs the receiver plus two numbers, each truncated to int. The method returns nothing, so
	/// the wrapper reports zero results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTeamSlotData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int firstValue = (int)LuaScriptMgr.GetNumber(L, 2);
		int secondValue = (int)LuaScriptMgr.GetNumber(L, 3);
		self.SetTeamSlotData(firstValue, secondValue);
		return 0;
	}

	/// <summary>
	/// Takes only the receiver and pushes the string produced by GetSlotGSStr.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSlotGSStr(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		string result = self.GetSlotGSStr();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Pushes the DataProvider&lt;EquipslotData&gt; returned by GetEquipDataDP as a single object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEquipDataDP(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		Water.DataProvider<Water.TeamSlotSeverData.EquipslotData> result = self.GetEquipDataDP();
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Pushes the List&lt;PropVO&gt; as one object rather than as a Lua array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroAllProps(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		System.Collections.Generic.List<Water.PropVO> result = self.GetHeroAllProps();
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Despite the name, slot 2 must hold a WaterPropertyBaseProp&lt;double&gt; object, not an
	/// EPropertyType value. The double result is pushed as a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroPropNumByType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		Water.WaterPropertyBaseProp<double> prop = (Water.WaterPropertyBaseProp<double>)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.WaterPropertyBaseProp<double>));
		double result = self.GetHeroPropNumByType(prop);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Also takes a WaterPropertyBaseProp&lt;double&gt; from slot 2 and pushes the double result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroFinalProp(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		Water.WaterPropertyBaseProp<double> prop = (Water.WaterPropertyBaseProp<double>)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.WaterPropertyBaseProp<double>));
		double result = self.GetHeroFinalProp(prop);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Slot 2 must hold an EPropertyType obtained through GetNetObject. The matching
	/// WaterPropertyBaseProp&lt;double&gt; is returned to Lua as an object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroPropByType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		Water.EPropertyType propertyType = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		Water.WaterPropertyBaseProp<double> result = self.GetHeroPropByType(propertyType);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Same argument shape as GetHeroPropByType, but it calls GetHeroFinalPropByType and pushes
	/// that prop object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroFinalPropByType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		Water.EPropertyType propertyType = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		Water.WaterPropertyBaseProp<double> result = self.GetHeroFinalPropByType(propertyType);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Needs the receiver, an EPropertyType and a Team, three values in all. Unlike
	/// GetHeroFinalPropByType, it pushes a double rather than a prop object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroFinalPropByOringlePropType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		Water.EPropertyType propertyType = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		Water.Team team = (Water.Team)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Team));
		double result = self.GetHeroFinalPropByOringlePropType(propertyType, team);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Takes an EPropertyType and pushes a float, a narrower numeric type than the double results
	/// of the hero prop wrappers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getSlotSuitProp(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		Water.EPropertyType propertyType = (Water.EPropertyType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EPropertyType));
		float result = self.getSlotSuitProp(propertyType);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Takes an int index, not an equip uid, and pushes whether that equip position is filled
	/// according to the C# method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isEquipSlotEquiped(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		bool result = self.isEquipSlotEquiped(index);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Takes an equip uid and pushes the bool from isEquipInLine.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isEquipInLine(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		int equipUid = (int)LuaScriptMgr.GetNumber(L, 2);
		bool result = self.isEquipInLine(equipUid);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Takes only the receiver and pushes HasEquips' bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HasEquips(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		bool result = self.HasEquips();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Slot 2 must hold an EquipMasterModule.MasterType. The ITeamInfoSnapShot result is pushed as
	/// an object, so Lua gets whatever concrete type implements it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateTeamInfoSnapShotByMasterType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.TeamSlotSeverData self = (Water.TeamSlotSeverData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.TeamSlotSeverData");
		Water.EquipMasterModule.MasterType masterType = (Water.EquipMasterModule.MasterType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.EquipMasterModule.MasterType));
		Water.ITeamInfoSnapShot result = self.CreateTeamInfoSnapShotByMasterType(masterType);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	/// <summary>
	/// Initialized once when the wrapper type is first used. GetClassType pushes this value and
	/// nothing else here reads it.
	/// </summary>
	private static System.Type classType = typeof(Water.TeamSlotSeverData);
}
