/*
 * Exposes Water.BagMediator to Lua scripts: Register builds tables of method wrappers and field
 * accessors, then hands both to LuaScriptMgr under the name "Water.BagMediator" with
 * Water.BaseMediator as its base. Each wrapper is a static callback that reads its arguments from
 * fixed slots on the Lua stack, converts them to .NET types, calls the matching BagMediator
 * member, pushes any result and returns how many values it pushed. Instance wrappers expect the
 * mediator itself in slot 1. Field setters read the new value from slot 3. Delegate setters accept
 * either a .NET delegate or a plain Lua function, which they wrap in a closure.
 */
using System;
using LuaInterface;

/// <summary>
/// Stateless glue: the only stored data is the cached classType; every callback works purely on the
/// Lua state pointer it is given.
/// </summary>
public class Water_BagMediatorWrap
{
	/// <summary>
	/// Must run once per Lua state before scripts use Water.BagMediator, since it is what binds
	/// every name below to its callback.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps each Lua-visible method name to its wrapper. "New" is bound to the constructor
		// wrapper, so scripts create instances through it.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SortGemBagInfo", SortGemBagInfo),
			new LuaMethod("SortNormalBagInfo", SortNormalBagInfo),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("SetMediatorSelectItem", SetMediatorSelectItem),
			new LuaMethod("CancelMediatorSelectItem", CancelMediatorSelectItem),
			new LuaMethod("OnUIUnSelectItem", OnUIUnSelectItem),
			new LuaMethod("OnUISendItemUse", OnUISendItemUse),
			new LuaMethod("TabChange", TabChange),
			new LuaMethod("RemoveItemVo", RemoveItemVo),
			new LuaMethod("AddToShowList", AddToShowList),
			new LuaMethod("AddGemToShowList", AddGemToShowList),
			new LuaMethod("RemoveGemFromShowList", RemoveGemFromShowList),
			new LuaMethod("findItem", findItem),
			new LuaMethod("findItemByItemID", findItemByItemID),
			new LuaMethod("getItemNumByItemID", getItemNumByItemID),
			new LuaMethod("FindAllItemByKind", FindAllItemByKind),
			new LuaMethod("ScriptFindAllItemsByKind", ScriptFindAllItemsByKind),
			new LuaMethod("isEnoughItem", isEnoughItem),
			new LuaMethod("sendItemUse", sendItemUse),
			new LuaMethod("sendSellItem", sendSellItem),
			new LuaMethod("sendCombineItem", sendCombineItem),
			new LuaMethod("sendSelectRewardItem", sendSelectRewardItem),
			new LuaMethod("New", _CreateWater_BagMediator),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with a getter and an optional setter. Entries whose
		// setter is null have no write path registered here: the fixed-string members and
		// IsShowBagBoxReddot.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("waitForServer", get_waitForServer, set_waitForServer),
			new LuaField("_ShowDataProvider", get__ShowDataProvider, set__ShowDataProvider),
			new LuaField("Totallist_dic_", get_Totallist_dic_, set_Totallist_dic_),
			new LuaField("nowSelectItem", get_nowSelectItem, set_nowSelectItem),
			new LuaField("selectPageTabIndex", get_selectPageTabIndex, set_selectPageTabIndex),
			new LuaField("UIPrepareItemUse", get_UIPrepareItemUse, null),
			new LuaField("UIMediatorSelectItem", get_UIMediatorSelectItem, null),
			new LuaField("UIMediatorUnSelectItem", get_UIMediatorUnSelectItem, null),
			new LuaField("UIPrepareSellItem", get_UIPrepareSellItem, null),
			new LuaField("TalismanPieceUpdate", get_TalismanPieceUpdate, null),
			new LuaField("OnBagItemUpdate", get_OnBagItemUpdate, null),
			new LuaField("UIBagShowListSelectItem", get_UIBagShowListSelectItem, null),
			new LuaField("BagMediatorItemRemove", get_BagMediatorItemRemove, null),
			new LuaField("BagMediatorItemAddUpdate", get_BagMediatorItemAddUpdate, null),
			new LuaField("BagMediatorItemSellBack", get_BagMediatorItemSellBack, null),
			new LuaField("ItemInfoChange", get_ItemInfoChange, set_ItemInfoChange),
			new LuaField("ItemComposeCompelete", get_ItemComposeCompelete, set_ItemComposeCompelete),
			new LuaField("ItemComposeCompeleteWithReward", get_ItemComposeCompeleteWithReward, set_ItemComposeCompeleteWithReward),
			new LuaField("IsShowBagBoxReddot", get_IsShowBagBoxReddot, null),
		};

		// Passing typeof(Water.BaseMediator) as the last argument names the base type, so members
		// registered for the base class can be linked to this library.
		LuaScriptMgr.RegisterLib(L, "Water.BagMediator", typeof(Water.BagMediator), regs, fields, typeof(Water.BaseMediator));
	}

	/// <summary>
	/// Builds a new mediator only when the call carries no arguments; any argument at all takes the
	/// error branch instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_BagMediator(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Water.BagMediator obj = new Water.BagMediator();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one value, the new object, was pushed.
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message, so the script sees the failure
			// at its call site.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.BagMediator.New");
		}

		return 0;
	}

	/// <summary>
	/// Pushes the cached classType field rather than evaluating typeof on each call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the object from stack slot 1 and pushes its waitForServer value. Most instance getters
	/// below share this shape and differ only in the member read and the push overload used.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_waitForServer(IntPtr L)
	{
		// GetLuaObject resolves slot 1 to the .NET object behind it. The cast to BagMediator then
		// fails with an exception if that object is of another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		// A null here means slot 1 held no mediator. The next check picks between two messages.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 means the member was looked up on a script-side table that
			// lacks it, so the error reports an unknown member rather than a nil index.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name waitForServer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index waitForServer on a nil value");
			}
		}

		// PushObject is used for reference-type members. Value types such as selectPageTabIndex go
		// through Push instead.
		LuaScriptMgr.PushObject(L, obj.waitForServer);
		return 1;
	}

	/// <summary>
	/// Same null handling as the waitForServer getter. The pushed value is the DataProvider of
	/// BagListItemVO that backs the shown list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__ShowDataProvider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _ShowDataProvider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _ShowDataProvider on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj._ShowDataProvider);
		return 1;
	}

	/// <summary>
	/// Pushes the Dictionary keyed by int as one object. Lua receives the .NET dictionary itself,
	/// not a converted table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Totallist_dic_(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Totallist_dic_");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Totallist_dic_ on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Totallist_dic_);
		return 1;
	}

	/// <summary>
	/// Pushes the currently selected BagListItemVO, which set_nowSelectItem can replace from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowSelectItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowSelectItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowSelectItem on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.nowSelectItem);
		return 1;
	}

	/// <summary>
	/// Mirrors the other instance getters, but the value is an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectPageTabIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectPageTabIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectPageTabIndex on a nil value");
			}
		}

		// Push rather than PushObject is chosen for the int, so Lua receives a plain number.
		LuaScriptMgr.Push(L, obj.selectPageTabIndex);
		return 1;
	}

	/// <summary>
	/// Pushes a fixed string and reads no stack slot. It needs no valid instance and gives the same
	/// result for every mediator.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIPrepareItemUse(IntPtr L)
	{
		LuaScriptMgr.Push(L, "BagMediator.UIPrepareItemUse");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIMediatorSelectItem(IntPtr L)
	{
		LuaScriptMgr.Push(L, "BagMediator.UIMediatorSelectItem");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIMediatorUnSelectItem(IntPtr L)
	{
		LuaScriptMgr.Push(L, "BagMediator.UIMediatorUnSelectItem");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIPrepareSellItem(IntPtr L)
	{
		LuaScriptMgr.Push(L, "BagMediator.UIPrepareSellItem");
		return 1;
	}

	/// <summary>
	/// Like the other fixed-string getters. This string has no "BagMediator." prefix, and neither
	/// does the OnBagItemUpdate one below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TalismanPieceUpdate(IntPtr L)
	{
		LuaScriptMgr.Push(L, "TalismanPieceUpdate");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnBagItemUpdate(IntPtr L)
	{
		LuaScriptMgr.Push(L, "OnBagItemUpdate");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIBagShowListSelectItem(IntPtr L)
	{
		LuaScriptMgr.Push(L, "BagMediator.UIBagShowListSelectItem");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BagMediatorItemRemove(IntPtr L)
	{
		// The Lua field is called BagMediatorItemRemove, but the string pushed is
		// "BagMediator.ItemRemove". The two ItemAddUpdate and ItemSellBack getters follow the same
		// pattern.
		LuaScriptMgr.Push(L, "BagMediator.ItemRemove");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BagMediatorItemAddUpdate(IntPtr L)
	{
		LuaScriptMgr.Push(L, "BagMediator.ItemAddUpdate");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BagMediatorItemSellBack(IntPtr L)
	{
		LuaScriptMgr.Push(L, "BagMediator.ItemSellBack");
		return 1;
	}

	/// <summary>
	/// Pushes the ItemInfoChange delegate so Lua can read it back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemInfoChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemInfoChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemInfoChange on a nil value");
			}
		}

		// The cast to Delegate selects the Push overload for delegates rather than the one for
		// plain objects.
		LuaScriptMgr.Push(L, (Delegate)obj.ItemInfoChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemComposeCompelete(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemComposeCompelete");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemComposeCompelete on a nil value");
			}
		}

		LuaScriptMgr.Push(L, (Delegate)obj.ItemComposeCompelete);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemComposeCompeleteWithReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemComposeCompeleteWithReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemComposeCompeleteWithReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, (Delegate)obj.ItemComposeCompeleteWithReward);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua, as no setter is registered. The result is pushed with Push as a plain
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowBagBoxReddot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShowBagBoxReddot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShowBagBoxReddot on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsShowBagBoxReddot);
		return 1;
	}

	/// <summary>
	/// Slot 1 holds the target object and slot 3 the value being assigned. Slot 2 is not read by
	/// any setter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_waitForServer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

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

		// GetNetObject fetches slot 3 as a WaitingForServer. The cast then fails with an exception
		// if the object there is of another type.
		obj.waitForServer = (Water.WaitingForServer)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.WaitingForServer));
		return 0;
	}

	/// <summary>
	/// Replaces the mediator's data provider with the object in slot 3. The provider is swapped as
	/// a whole object, not copied item by item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__ShowDataProvider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _ShowDataProvider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _ShowDataProvider on a nil value");
			}
		}

		obj._ShowDataProvider = (Water.DataProvider<Water.BagListItemVO>)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.DataProvider<Water.BagListItemVO>));
		return 0;
	}

	/// <summary>
	/// Swaps in a whole dictionary from slot 3. Lua must pass a .NET Dictionary keyed by int with
	/// BagListItemVO values, since a Lua table will not pass the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Totallist_dic_(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Totallist_dic_");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Totallist_dic_ on a nil value");
			}
		}

		obj.Totallist_dic_ = (System.Collections.Generic.Dictionary<int, Water.BagListItemVO>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Water.BagListItemVO>));
		return 0;
	}

	/// <summary>
	/// Replaces the current selection with the BagListItemVO found in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowSelectItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowSelectItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowSelectItem on a nil value");
			}
		}

		obj.nowSelectItem = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.BagListItemVO));
		return 0;
	}

	/// <summary>
	/// Stores a Lua number as the tab index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectPageTabIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectPageTabIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectPageTabIndex on a nil value");
			}
		}

		// The int cast truncates toward zero, so assigning 2.9 from Lua stores 2.
		obj.selectPageTabIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Accepts two kinds of value. A Lua function is wrapped in a new System.Action; anything else
	/// is fetched as an existing .NET System.Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemInfoChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemInfoChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemInfoChange on a nil value");
			}
		}

		// The type of slot 3 decides which branch runs.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			// The non-function branch, taken for example when Lua hands back a delegate it got
			// from the getter.
			obj.ItemInfoChange = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// The LuaFunction reference is captured by the closure, so the Lua function is called
			// each time the mediator invokes ItemInfoChange.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.ItemInfoChange = () =>
			{
				func.Call_Void();
			};
		}

		return 0;
	}

	/// <summary>
	/// Same two-branch assignment as set_ItemInfoChange, applied to ItemComposeCompelete.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemComposeCompelete(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemComposeCompelete");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemComposeCompelete on a nil value");
			}
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			obj.ItemComposeCompelete = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.ItemComposeCompelete = () =>
			{
				func.Call_Void();
			};
		}

		return 0;
	}

	/// <summary>
	/// Like the parameterless delegate setters, except the wrapped Lua function receives one
	/// argument, the Water.Reward.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemComposeCompeleteWithReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagMediator obj = (Water.BagMediator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemComposeCompeleteWithReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemComposeCompeleteWithReward on a nil value");
			}
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			// A .NET value must already be a System.Action of Water.Reward. The wrapped branch
			// below is what adapts a Lua function to that signature.
			obj.ItemComposeCompeleteWithReward = (System.Action<Water.Reward>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<Water.Reward>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure captures L, the state pointer from the moment of assignment, and later
			// pushes the reward onto that state.
			obj.ItemComposeCompeleteWithReward = (Water.Reward param0) =>
			{
				// BeginPCall records the stack top and gets the function ready. The same top is
				// handed to PCall and EndPCall so the stack can be restored afterwards.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// The 1 is the argument count: only the reward pushed on the line above is passed.
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	/// <summary>
	/// Static, so slots 1 and 2 hold the two BagListItemVO values directly, with no self object.
	/// CheckArgsCount demands exactly two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortGemBagInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.BagListItemVO));
		Water.BagListItemVO arg1 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		// The int returned by BagMediator.SortGemBagInfo is pushed back to Lua unchanged.
		int o = Water.BagMediator.SortGemBagInfo(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as SortGemBagInfo, delegating to the static SortNormalBagInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortNormalBagInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.BagListItemVO));
		Water.BagListItemVO arg1 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		int o = Water.BagMediator.SortNormalBagInfo(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// CheckArgsCount(L, 1) counts only self. GetNetObjectSelf checks slot 1 against the name
	/// "Water.BagMediator" before the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		obj.Dispose();
		return 0;
	}

	/// <summary>
	/// The argument count of 2 is self plus one item. The item comes from slot 2 as a BagListItemVO
	/// and becomes the mediator's selection.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMediatorSelectItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		obj.SetMediatorSelectItem(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelMediatorSelectItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		obj.CancelMediatorSelectItem();
		return 0;
	}

	/// <summary>
	/// Same argument layout as SetMediatorSelectItem, calling OnUIUnSelectItem instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUIUnSelectItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		obj.OnUIUnSelectItem(arg0);
		return 0;
	}

	/// <summary>
	/// Needs three values: self, the item in slot 2 and a number in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUISendItemUse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		// The number is truncated to int, so passing 3.7 sends 3.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.OnUISendItemUse(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// The new tab index arrives as a Lua number in slot 2 and is truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TabChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.TabChange(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the BagListItemVO in slot 2 to RemoveItemVo and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveItemVo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		obj.RemoveItemVo(arg0);
		return 0;
	}

	/// <summary>
	/// Hands one BagListItemVO to AddToShowList. The two gem variants below use the same layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddToShowList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		obj.AddToShowList(arg0);
		return 0;
	}

	/// <summary>
	/// Same argument layout as AddToShowList, calling AddGemToShowList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddGemToShowList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		obj.AddGemToShowList(arg0);
		return 0;
	}

	/// <summary>
	/// Same argument layout as AddToShowList, calling RemoveGemFromShowList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveGemFromShowList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		obj.RemoveGemFromShowList(arg0);
		return 0;
	}

	/// <summary>
	/// Looks up an item by an int key. The result is pushed with PushObject, so Lua gets the
	/// BagListItemVO object itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int findItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.BagListItemVO o = obj.findItem(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Unlike findItem, the key is cast to uint before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int findItemByItemID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		Water.BagListItemVO o = obj.findItemByItemID(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// The count comes back as a long and is pushed with Push as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getItemNumByItemID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		long o = obj.getItemNumByItemID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 2 must hold a Water.ItemDataClass object, not a number. The IList that comes back is
	/// pushed as one .NET object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAllItemByKind(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.ItemDataClass arg0 = (Water.ItemDataClass)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.ItemDataClass));
		System.Collections.Generic.IList<Water.BagListItemVO> o = obj.FindAllItemByKind(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes self, an int kind and a Lua table. GetLuaTable hands the caller's table in slot 3 to
	/// the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScriptFindAllItemsByKind(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaInterface.LuaTable arg1 = LuaScriptMgr.GetLuaTable(L, 3);
		obj.ScriptFindAllItemsByKind(arg0, arg1);
		// Returns 0, so nothing is pushed. The table passed in is the only argument that goes back
		// to the caller.
		return 0;
	}

	/// <summary>
	/// Both numbers are truncated to int before the call. The bool result is pushed as a Lua
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isEnoughItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.isEnoughItem(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same layout as OnUISendItemUse: self, a BagListItemVO and an int, with no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendItemUse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		Water.BagListItemVO arg0 = (Water.BagListItemVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.BagListItemVO));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.sendItemUse(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes two numbers after self, each truncated to int, and forwards them in order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendSellItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.sendSellItem(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Same two-int layout as sendSellItem, calling sendCombineItem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendCombineItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.sendCombineItem(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// The widest call here: self plus four ints, checked as five arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendSelectRewardItem(IntPtr L)
	{
		// A call with fewer or more than five values fails at CheckArgsCount, before any slot is
		// read.
		LuaScriptMgr.CheckArgsCount(L, 5);
		Water.BagMediator obj = (Water.BagMediator)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.BagMediator");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.sendSelectRewardItem(arg0, arg1, arg2, arg3);
		return 0;
	}

	/// <summary>
	/// Set once when the class is initialised and pushed by GetClassType.
	/// </summary>
	static Type classType = typeof(Water.BagMediator);
}
