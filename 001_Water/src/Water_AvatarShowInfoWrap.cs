/*
 * Exposes Water.AvatarShowInfo to Lua scripts. Register builds a table of methods and a table of
 * properties and hands them to LuaScriptMgr.RegisterLib under the name "Water.AvatarShowInfo".
 * Each callback reads its arguments from the Lua stack L and converts them to C# values. It then
 * calls the matching constructor, method or property and pushes any result back, returning the
 * count of values pushed. Property getters find the object in slot 1, and setters take the new
 * value from slot 3, following Lua's index and newindex argument order.
 */
using System;
using LuaInterface;

public class Water_AvatarShowInfoWrap
{
	/// <summary>
	/// The strings in the two arrays are the names Lua scripts use, so renaming a string changes
	/// the script-facing API while the C# callbacks stay the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to the overloaded constructor dispatcher, and "GetClassType" returns a
		// System.Type rather than an instance.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetEquip", SetEquip),
			new LuaMethod("CreateAvatarShowInfoByTeam", CreateAvatarShowInfoByTeam),
			new LuaMethod("New", _CreateWater_AvatarShowInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter with a setter, and a null setter leaves the property with
		// no write path from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("OccludeeTarget", get_OccludeeTarget, set_OccludeeTarget),
			new LuaField("IsDisplayFashion", get_IsDisplayFashion, set_IsDisplayFashion),
			new LuaField("IsDisplayWing", get_IsDisplayWing, null),
			new LuaField("HeroJob", get_HeroJob, set_HeroJob),
			new LuaField("HeroId", get_HeroId, set_HeroId),
			new LuaField("WingId", get_WingId, set_WingId),
			new LuaField("HeroEquipList", get_HeroEquipList, set_HeroEquipList),
			new LuaField("HeroFashionList", get_HeroFashionList, set_HeroFashionList),
			
		};

		// System.Object is passed as the base type. The classType field below names the same type
		// that is registered here.
		LuaScriptMgr.RegisterLib(L, "Water.AvatarShowInfo", typeof(Water.AvatarShowInfo), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_AvatarShowInfo(IntPtr L)
	{
		// The argument count picks the constructor overload: one argument is matched by its
		// runtime type, and three arguments are read as numbers.
		int count = LuaDLL.lua_gettop(L);

		// The type checks run in this order and the first match wins, so reordering the branches
		// changes which constructor runs for an argument that more than one CheckTypes test would
		// accept.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Water.CityOtherPlayerData)))
		{
			Water.CityOtherPlayerData arg0 = (Water.CityOtherPlayerData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.CityOtherPlayerData));
			// A new object is built and pushed, and returning 1 tells Lua that one value is on the
			// stack.
			Water.AvatarShowInfo obj = new Water.AvatarShowInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Water.Team)))
		{
			Water.Team arg0 = (Water.Team)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Team));
			Water.AvatarShowInfo obj = new Water.AvatarShowInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.S2C.STRUCT_BATTLE_PLAYER_INFO)))
		{
			Protocol.S2C.STRUCT_BATTLE_PLAYER_INFO arg0 = (Protocol.S2C.STRUCT_BATTLE_PLAYER_INFO)LuaScriptMgr.GetNetObject(L, 1, typeof(Protocol.S2C.STRUCT_BATTLE_PLAYER_INFO));
			Water.AvatarShowInfo obj = new Water.AvatarShowInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Water.AvatarShowInfo)))
		{
			// Passing an existing AvatarShowInfo always yields a distinct new instance built from
			// it, never the same object back.
			Water.AvatarShowInfo arg0 = (Water.AvatarShowInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.AvatarShowInfo));
			Water.AvatarShowInfo obj = new Water.AvatarShowInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 3)
		{
			// Each Lua number is cast to int, which truncates toward zero, so 2.7 becomes 2 and
			// -2.7 becomes -2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			Water.AvatarShowInfo obj = new Water.AvatarShowInfo(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// This is reached for zero or two arguments, or for one argument of an unlisted type.
		// luaL_error raises a Lua error, and the return 0 only satisfies the delegate signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.AvatarShowInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the static classType, a System.Type rather than an AvatarShowInfo, and reports
		// one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OccludeeTarget(IntPtr L)
	{
		// On a property read Lua passes the object in slot 1 and the key in slot 2. The direct
		// cast throws InvalidCastException if slot 1 holds some other C# type, and it lets null
		// through to the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		// A null object means slot 1 held no AvatarShowInfo. A plain Lua table gets the
		// unknown-member message, and any other value gets the nil-index message. Every getter and
		// setter below repeats this check with its own member name.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OccludeeTarget");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OccludeeTarget on a nil value");
			}
		}

		// Scalar members are pushed with Push, while the two list getters use PushObject for their
		// List values.
		LuaScriptMgr.Push(L, obj.OccludeeTarget);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsDisplayFashion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsDisplayFashion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsDisplayFashion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsDisplayFashion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsDisplayWing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsDisplayWing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsDisplayWing on a nil value");
			}
		}

		// IsDisplayWing stays readable from Lua even though Register gives it no setter.
		LuaScriptMgr.Push(L, obj.IsDisplayWing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroJob(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroJob");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroJob on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HeroJob);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HeroId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WingId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WingId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WingId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.WingId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroEquipList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroEquipList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroEquipList on a nil value");
			}
		}

		// HeroEquipList holds Water.Config.EquipData items, and the list object itself, not a copy
		// made here, is handed to PushObject.
		LuaScriptMgr.PushObject(L, obj.HeroEquipList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroFashionList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroFashionList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroFashionList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.HeroFashionList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OccludeeTarget(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OccludeeTarget");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OccludeeTarget on a nil value");
			}
		}

		// Lua's newindex passes the object, the key and then the value, so the value to store is
		// in slot 3. Slot 2 holds the property name and is never read.
		obj.OccludeeTarget = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsDisplayFashion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsDisplayFashion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsDisplayFashion on a nil value");
			}
		}

		obj.IsDisplayFashion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HeroJob(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroJob");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroJob on a nil value");
			}
		}

		// The Lua number is truncated to int before it is stored, so 4.9 stores 4.
		obj.HeroJob = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroId on a nil value");
			}
		}

		obj.HeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WingId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WingId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WingId on a nil value");
			}
		}

		obj.WingId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HeroEquipList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroEquipList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroEquipList on a nil value");
			}
		}

		// The direct cast throws InvalidCastException if GetNetObject returns some other runtime
		// type, and it lets null through into the property.
		obj.HeroEquipList = (System.Collections.Generic.List<Water.Config.EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Water.Config.EquipData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HeroFashionList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroFashionList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroFashionList on a nil value");
			}
		}

		// HeroFashionList takes a List<int> the same way, so a list with any other element type
		// fails the cast.
		obj.HeroFashionList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEquip(IntPtr L)
	{
		// The count of 3 includes self in slot 1, as in obj:SetEquip(a, b), followed by the two
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Water.AvatarShowInfo obj = (Water.AvatarShowInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.AvatarShowInfo");
		// The first argument is cast to uint and the second to int, matching SetEquip's parameter
		// order. SetEquip returns nothing, so the callback reports zero results.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.SetEquip(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateAvatarShowInfoByTeam(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// This is a static call with no self on the stack, so the single Team argument sits in
		// slot 1 and the created info is pushed as the only result.
		Water.Team arg0 = (Water.Team)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Team));
		Water.AvatarShowInfo o = Water.AvatarShowInfo.CreateAvatarShowInfoByTeam(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// GetClassType reads this field. It names the same type that Register passes to RegisterLib,
	/// and the two must stay the same for GetClassType to report the registered type.
	/// </summary>
	static Type classType = typeof(Water.AvatarShowInfo);
}
