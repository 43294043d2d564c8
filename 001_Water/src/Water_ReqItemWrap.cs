/*
 * Exposes Water.ReqItem to Lua scripts. Register gives the Lua library two tables under the name
 * Water.ReqItem: one of callable methods and one of property accessors, with Water.ReqContentBase
 * given as the base type. Each callback receives the Lua state and reads its arguments from the
 * Lua stack. It then calls the matching member of the C# object, pushes the result, and returns
 * how many values it left on the stack. The getters and the one setter share one guard: they fetch
 * the object at stack index 1, and if it is null they raise a Lua error whose wording tells a Lua
 * table apart from nil.
 */
using UnityEngine;
using System;
using LuaInterface;

public class Water_ReqItemWrap
{
	public static void Register(IntPtr L)
	{
		// Lua-side keys mapped to the callbacks below; New leads to the constructor wrapper, and
		// GetClassType returns the Type cached in classType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("getWays", getWays),
			new LuaMethod("GetWayUIType", GetWayUIType),
			new LuaMethod("GetComposeReqItem", GetComposeReqItem),
			new LuaMethod("New", _CreateWater_ReqItem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. Only _config has a setter, so every other
		// property here is read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("_config", get__config, set__config),
			new LuaField("owned", get_owned, null),
			new LuaField("IsPiece", get_IsPiece, null),
			new LuaField("IsComposable", get_IsComposable, null),
			new LuaField("IsMaterial", get_IsMaterial, null),
			new LuaField("ComposeGoldCost", get_ComposeGoldCost, null),
			new LuaField("ComposeNeedNum", get_ComposeNeedNum, null),
			new LuaField("OwnNum", get_OwnNum, null),
			new LuaField("Name", get_Name, null),
			new LuaField("NameWithColor", get_NameWithColor, null),
			new LuaField("Desc", get_Desc, null),
			new LuaField("Color", get_Color, null),
			new LuaField("IconPath", get_IconPath, null),
			new LuaField("ReqStr", get_ReqStr, null),
			new LuaField("isMeetTheNeed", get_isMeetTheNeed, null),
		};

		LuaScriptMgr.RegisterLib(L, "Water.ReqItem", typeof(Water.ReqItem), regs, fields, typeof(Water.ReqContentBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_ReqItem(IntPtr L)
	{
		// lua_gettop returns the number of arguments passed in. Only the two-argument form is
		// accepted; any other count goes to the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			// Lua numbers arrive as doubles, and the casts truncate toward zero, so New(5, 3.9)
			// builds ReqItem(5, 3).
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Int64 arg1 = (System.Int64)LuaScriptMgr.GetNumber(L, 2);
			Water.ReqItem obj = new Water.ReqItem(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message. The return 0 below only gives
			// the method a value on every path.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.ReqItem.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Lets scripts obtain typeof(Water.ReqItem) without a new lookup, since the Type is cached
		// once in a static field.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__config(IntPtr L)
	{
		// Index 1 holds the object being indexed. The cast to Water.ReqItem lets the null test
		// below catch a missing object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		// With no object, the error depends on the Lua value at index 1: a table reports an
		// unknown member, anything else reports indexing nil. The same guard opens every getter
		// below and the setter.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _config on a nil value");
			}
		}

		// _config goes through PushObject, like owned, while the remaining getters use Push, whose
		// overload follows the member's compile-time type.
		LuaScriptMgr.PushObject(L, obj._config);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_owned(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name owned");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index owned on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.owned);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPiece(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsPiece");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsPiece on a nil value");
			}
		}

		// Push is chosen by the static type of IsPiece, so the value reaches Lua converted by that
		// overload.
		LuaScriptMgr.Push(L, obj.IsPiece);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsComposable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsComposable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsComposable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsComposable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMaterial(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsMaterial on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsMaterial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ComposeGoldCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ComposeGoldCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ComposeGoldCost on a nil value");
			}
		}

		// From here on the getters differ only in the member read and the name in their error
		// text. Changing the guard means changing every copy.
		LuaScriptMgr.Push(L, obj.ComposeGoldCost);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ComposeNeedNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ComposeNeedNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ComposeNeedNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ComposeNeedNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OwnNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OwnNum on a nil value");
			}
		}

		// OwnNum is read from the object each time it is indexed; nothing is cached on the Lua
		// side by this wrapper.
		LuaScriptMgr.Push(L, obj.OwnNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NameWithColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NameWithColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NameWithColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NameWithColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Color(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Color");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Color on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IconPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IconPath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IconPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReqStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ReqStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ReqStr on a nil value");
			}
		}

		// ReqStr, like Name, NameWithColor and Desc, is read fresh from the object on every Lua
		// index.
		LuaScriptMgr.Push(L, obj.ReqStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMeetTheNeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isMeetTheNeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isMeetTheNeed on a nil value");
			}
		}

		// Last read-only getter; without a registered setter, an assignment to isMeetTheNeed from
		// Lua has no callback here.
		LuaScriptMgr.Push(L, obj.isMeetTheNeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__config(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.ReqItem obj = (Water.ReqItem)o;

		// Same guard as get__config, so assigning _config on nil or on a plain table fails before
		// any value is read.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _config on a nil value");
			}
		}

		// The new value is taken from stack index 3 and fetched as Water.Config.ItemData before it
		// replaces _config.
		obj._config = (Water.Config.ItemData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.ItemData));
		// A setter returns 0 because it leaves no results for Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getWays(IntPtr L)
	{
		// Exactly two stack values are expected: the object itself, as passed by a colon call, and
		// the integer argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.ReqItem obj = (Water.ReqItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ReqItem");
		// The argument is truncated like the constructor's, so getWays(2.8) passes 2.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IList<Water.ItemGetWayBase> o = obj.getWays(arg0);
		// The whole list is pushed as a single object rather than copied into a Lua table.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWayUIType(IntPtr L)
	{
		// Only the object itself is expected, so an extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ReqItem obj = (Water.ReqItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ReqItem");
		UIType o = obj.GetWayUIType();
		// The UIType result is handed back through PushObject, the same path used for the list
		// above.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComposeReqItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.ReqItem obj = (Water.ReqItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.ReqItem");
		// The compose requirement is fetched from the item and pushed as one object.
		Water.ComposeReqItem o = obj.GetComposeReqItem();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	/// <summary>
	/// Static Type read by GetClassType; it is set once for the class, when its static fields are
	/// initialized.
	/// </summary>
	static Type classType = typeof(Water.ReqItem);
}
