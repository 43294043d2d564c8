/*
 * Exposes Water.BagListItemVO to Lua as the library "Water.BagListItemVO", with a three-number
 * New, GetClassType, and the read-only fields uid, itemId and num. Register must run on a Lua
 * state before Lua code can reach any of these. Each callback reads its arguments from the stack
 * of L and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class Water_BagListItemVOWrap
{
	static Type classType = typeof(Water.BagListItemVO);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_BagListItemVO),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Every field has a getter and a null setter, so Lua can read uid, itemId and num but
		// cannot assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("uid", get_uid, null),
			new LuaField("itemId", get_itemId, null),
			new LuaField("num", get_num, null),
		};
		LuaScriptMgr.RegisterLib(L, "Water.BagListItemVO", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_BagListItemVO(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with exactly three arguments builds an object; New() or New(1, 2) goes to
		// the error branch.
		if (count == 3)
		{
			// Lua numbers come in as doubles and are narrowed by the casts, so 7.9 becomes 7 for
			// the int argument.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.UInt32 arg1 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
			Water.BagListItemVO obj = new Water.BagListItemVO(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: BagListItemVO.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uid(IntPtr L)
	{
		// Index 1 holds the object the field is read from, as in item.uid; a value of another C#
		// type makes the cast throw.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagListItemVO obj = (Water.BagListItemVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message tells a Lua table that lacks the member apart from indexing nil or a
			// value that maps to no object.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.uid);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagListItemVO obj = (Water.BagListItemVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.BagListItemVO obj = (Water.BagListItemVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index num on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.num);
		return 1;
	}
}
