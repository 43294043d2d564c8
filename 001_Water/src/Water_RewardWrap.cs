/// <summary>
/// Exposes Water.Reward to Lua scripts through LuaScriptMgr. Register pairs each script-visible
/// name with a static callback and registers them under "Water.Reward", with object as the base
/// type and no fields. Each callback checks how many arguments sit on the Lua stack and reads them,
/// with the Reward instance at index 1 for instance methods. It then calls the Reward member of the
/// same purpose, pushes any result and returns the number of values it pushed. Lua numbers are cast
/// to int before use, and list arguments must already be .NET List objects.
/// </summary>
public class Water_RewardWrap
{
	/// <summary>
	/// Takes the raw Lua state pointer. Scripts reach the callbacks below by the names given in
	/// this table once it is registered on that state.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The string in each pair is the name Lua code uses. "New" goes to _CreateWater_Reward and
		// "__tostring" to Lua_ToString, so Lua's tostring on a Reward takes a different path from
		// the script-callable "ToString" entry.
		LuaMethod[] funcs = new LuaMethod[]
		{
			new LuaMethod("CreatReward", CreatReward),
			new LuaMethod("CreateRewardScript", CreateRewardScript),
			new LuaMethod("getRwdList", getRwdList),
			new LuaMethod("setRwdList", setRwdList),
			new LuaMethod("getShowRwdList", getShowRwdList),
			new LuaMethod("getShowRwdsCount", getShowRwdsCount),
			new LuaMethod("getShowRewardBaseByIndex", getShowRewardBaseByIndex),
			new LuaMethod("getRwdsCount", getRwdsCount),
			new LuaMethod("getRewardBaseByIndex", getRewardBaseByIndex),
			new LuaMethod("ToString", ToString),
			new LuaMethod("initlist", initlist),
			new LuaMethod("initScript", initScript),
			new LuaMethod("AddItem", AddItem),
			new LuaMethod("AddItems", AddItems),
			new LuaMethod("AddEquip", AddEquip),
			new LuaMethod("AddEquips", AddEquips),
			new LuaMethod("AddHero", AddHero),
			new LuaMethod("AddHeros", AddHeros),
			new LuaMethod("AddGem", AddGem),
			new LuaMethod("AddGems", AddGems),
			new LuaMethod("AddTalisman", AddTalisman),
			new LuaMethod("AddHallow", AddHallow),
			new LuaMethod("AddWing", AddWing),
			new LuaMethod("AddTitle", AddTitle),
			new LuaMethod("AddFashion", AddFashion),
			new LuaMethod("AddTalismans", AddTalismans),
			new LuaMethod("New", _CreateWater_Reward),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};
		// Left empty, so no Reward property or field is readable or writable from Lua by name, and
		// every access goes through the methods above.
		LuaField[] fields = new LuaField[]
		{
		};
		// Binds the method table and the empty field table to the Lua name "Water.Reward", with
		// typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "Water.Reward", typeof(Water.Reward), funcs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWater_Reward(System.IntPtr L)
	{
		// The constructor overload is picked by the total argument count alone. For example,
		// Reward.New() gives the parameterless constructor and Reward.New(s) gives the
		// STRUCT_REWARD one.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.Reward obj = new Water.Reward();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is converted as a Protocol.S2C.STRUCT_REWARD object, so a script
			// has to pass an object of that type, not a plain Lua table.
			Protocol.S2C.STRUCT_REWARD arg0 = (Protocol.S2C.STRUCT_REWARD)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.S2C.STRUCT_REWARD));
			Water.Reward obj = new Water.Reward(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any argument count other than 0 or 1 lands here. luaL_error raises a Lua error and does
		// not return normally, so the following return exists only to satisfy the C# compiler.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Water.Reward.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached classType field, which is always typeof(Water.Reward), and not the
		// runtime type of any instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_ToString(System.IntPtr L)
	{
		// Reads whatever value is at stack index 1 as an object, without checking that it is a
		// Reward.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			// Used when index 1 yields null, so tostring still returns a string.
			LuaScriptMgr.Push(L, "Table: Water.Reward");
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreatReward(System.IntPtr L)
	{
		// The count is exact and includes every stack value, so a call with an extra argument is
		// rejected rather than ignored.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetVarObject accepts a value of any Lua type. Reward.CreatReward decides how to
		// interpret it.
		System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		Water.Reward o = Water.Reward.CreatReward(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateRewardScript(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike New, this path takes a Lua table and hands it to Reward.CreateRewardScript as a
		// LuaTable.
		LuaInterface.LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 1);
		Water.Reward o = Water.Reward.CreateRewardScript(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getRwdList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance methods count self as argument 1, so r:getRwdList() passes exactly one
		// argument. GetNetObjectSelf fetches that instance, with "Water.Reward" as the expected
		// type name.
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Collections.Generic.List<Water.RewardContentBase> o = obj.getRwdList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int setRwdList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// The list must be a .NET List<RewardContentBase> object, for example one returned by
		// getRwdList, because a Lua table is not converted here.
		System.Collections.Generic.List<Water.RewardContentBase> arg0 = (System.Collections.Generic.List<Water.RewardContentBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<Water.RewardContentBase>));
		obj.setRwdList(arg0);
		// Returns 0 because setRwdList has no result, so the Lua call yields no value.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getShowRwdList(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Collections.Generic.List<Water.RewardContentBase> o = obj.getShowRwdList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getShowRwdsCount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 o = obj.getShowRwdsCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getShowRewardBaseByIndex(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// Lua numbers are doubles, and the cast to int truncates toward zero. For example, 2.7
		// becomes 2 and -1.5 becomes -1. What range is valid is up to
		// Reward.getShowRewardBaseByIndex.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.RewardContentBase o = obj.getShowRewardBaseByIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getRwdsCount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 o = obj.getRwdsCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getRewardBaseByIndex(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// Same truncating cast as the show-list lookup. This index goes to getRewardBaseByIndex,
		// which is the counterpart of getRwdsCount rather than getShowRwdsCount.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.RewardContentBase o = obj.getRewardBaseByIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// Reached by the explicit "ToString" method name with a checked single argument, whereas
		// Lua_ToString serves the __tostring metamethod and tolerates a null value.
		System.String o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int initlist(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// Takes the same STRUCT_REWARD object type that New accepts with one argument, but fills
		// an existing instance instead of creating one.
		Protocol.S2C.STRUCT_REWARD arg0 = (Protocol.S2C.STRUCT_REWARD)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.S2C.STRUCT_REWARD));
		obj.initlist(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int initScript(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// Mirrors initlist, but the source is a Lua table, the same input type CreateRewardScript
		// takes.
		LuaInterface.LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 2);
		obj.initScript(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddItem(System.IntPtr L)
	{
		// Three values: self and two numbers, each truncated to int before being passed to AddItem
		// in stack order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.AddItem(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddItems(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// Both lists must be .NET List<int> objects and are passed in stack order. Any pairing of
		// their elements is decided by Reward.AddItems.
		System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		System.Collections.Generic.List<System.Int32> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		obj.AddItems(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddEquip(System.IntPtr L)
	{
		// Two values, self and one number, unlike AddItem and AddGem, which each take a second
		// number.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddEquip(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddEquips(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// The single List<int> is passed to AddEquips as a whole.
		System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		obj.AddEquips(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddHero(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddHero(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddHeros(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		obj.AddHeros(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddGem(System.IntPtr L)
	{
		// Same shape as AddItem: self plus two numbers, each cast to int.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.AddGem(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddGems(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// Same shape as AddItems: two List<int> objects in stack order.
		System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		System.Collections.Generic.List<System.Int32> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		obj.AddGems(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddTalisman(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddTalisman(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddHallow(System.IntPtr L)
	{
		// AddHallow takes two numbers, while AddTalisman, AddWing, AddTitle and AddFashion each
		// take one.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.AddHallow(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddWing(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddWing(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddTitle(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddTitle(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddFashion(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddFashion(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddTalismans(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Reward obj = (Water.Reward)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Reward");
		// Same single-list shape as AddEquips and AddHeros.
		System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		obj.AddTalismans(arg0);
		return 0;
	}

	/// <summary>
	/// Static Type cached once for GetClassType to push.
	/// </summary>
	static System.Type classType = typeof(Water.Reward);
}
