/*
 * Makes Water.Role available to Lua through a no-argument New, GetClassType and nine fields.
 * Instance reads a static member and needs no receiver, while the eight other getters read the
 * Role at stack slot 1 and push one of its members. Every field is registered with a null setter,
 * so Lua can read the fields but not assign them.
 */
using System;
using LuaInterface;

public class Water_RoleWrap
{
	/// <summary>
	/// The wrapped Type, shared by Register and GetClassType.
	/// </summary>
	static Type classType = typeof(Water.Role);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_Role),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each getter repeats its field name in its error strings, so renaming a field here should
		// be matched in that getter's messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
			new LuaField("baseInfo", get_baseInfo, null),
			new LuaField("bag", get_bag, null),
			new LuaField("hero", get_hero, null),
			new LuaField("equip", get_equip, null),
			new LuaField("map", get_map, null),
			new LuaField("partner", get_partner, null),
			new LuaField("hallows", get_hallows, null),
			new LuaField("battle", get_battle, null),
		};
		LuaScriptMgr.RegisterLib(L, "Water.Role", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWater_Role(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only an empty argument list; passing anything raises a Lua error instead of
		// building a Role.
		if (count == 0)
		{
			Water.Role obj = new Water.Role();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Role.New");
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
	static int get_Instance(IntPtr L)
	{
		// Reads no arguments and pushes the static Water.Role.Instance.
		LuaScriptMgr.PushObject(L, Water.Role.Instance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baseInfo(IntPtr L)
	{
		// Slot 1 holds the indexed value, which is fetched as a C# object and cast to Role.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Role obj = (Water.Role)o;

		// A null receiver raises a Lua error. If slot 1 is a Lua table the message reports an
		// unknown member; otherwise it reports indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baseInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baseInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.baseInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bag(IntPtr L)
	{
		// Same pattern as get_baseInfo: read the Role from slot 1, raise a Lua error naming bag if
		// it is null, and otherwise push its bag.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Role obj = (Water.Role)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bag on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.bag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hero(IntPtr L)
	{
		// hero goes through the same receiver check, with the member name hero in both error
		// strings.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Role obj = (Water.Role)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hero on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.hero);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_equip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Role obj = (Water.Role)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equip on a nil value");
			}
		}

		// Pushes the Role's equip member as the getter's one result.
		LuaScriptMgr.PushObject(L, obj.equip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_map(IntPtr L)
	{
		// get_map, get_partner, get_hallows and get_battle repeat this receiver check and differ
		// only in the member they read and the name in their messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Role obj = (Water.Role)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name map");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index map on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.map);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_partner(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Role obj = (Water.Role)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name partner");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index partner on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.partner);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hallows(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Role obj = (Water.Role)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hallows");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hallows on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.hallows);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Role obj = (Water.Role)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Tables get the unknown-member message; every other null case gets the nil-index
			// message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battle on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.battle);
		return 1;
	}
}
