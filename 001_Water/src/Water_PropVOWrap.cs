/*
 * Exposes Water.PropVO to Lua under "Water.PropVO" as a plain .NET class with System.Object as its
 * base. Register lists two instance methods, a two-overload constructor and seven fields. Only
 * _prop has a setter; the other six are read-only because their setter slot is null. New picks a
 * C# constructor from the argument types and pushes the new object. Later calls pass it back at
 * stack index 1, where each getter or method recovers the PropVO before reading or calling the
 * member.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Water_PropVOWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetFinalPropValue", GetFinalPropValue),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("New", _CreateWater_PropVO),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("_prop", get__prop, set__prop),
			new LuaField("propType", get_propType, null),
			new LuaField("propTypeId", get_propTypeId, null),
			new LuaField("propValueType", get_propValueType, null),
			new LuaField("propViewType", get_propViewType, null),
			new LuaField("PropValue", get_PropValue, null),
			new LuaField("PropName", get_PropName, null),
		};

		LuaScriptMgr.RegisterLib(L, "Water.PropVO", typeof(Water.PropVO), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_PropVO(IntPtr L)
	{
		// Exactly two arguments are required. The PropConfigData form is tested before the int
		// form, so arguments matching both take the first branch, and any other count or mismatch
		// ends in the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Water.Config.PropConfigData), typeof(float)))
		{
			Water.Config.PropConfigData arg0 = (Water.Config.PropConfigData)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.Config.PropConfigData));
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			Water.PropVO obj = new Water.PropVO(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(float)))
		{
			// The first Lua number is cast to int, dropping any fraction, and the second becomes a
			// float for the PropVO(int, float) constructor.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			Water.PropVO obj = new Water.PropVO(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.PropVO.New");
		}

		// luaL_error raises a Lua error and does not return, so this line is not reached from the
		// error branch.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__prop(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PropVO o = (Water.PropVO)obj;

		// A null here covers any index-1 value that is not a PropVO. A Lua table gets "unknown
		// member name" and anything else gets "attempt to index ... on a nil value"; every
		// accessor below repeats this check with its own field name.
		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _prop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _prop on a nil value");
			}
		}

		// _prop goes through PushObject, which this file uses for class-typed values, while
		// numbers and strings use Push.
		LuaScriptMgr.PushObject(L, o._prop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_propType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PropVO o = (Water.PropVO)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name propType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index propType on a nil value");
			}
		}

		// The cast to System.Enum selects the Push overload that takes System.Enum; propValueType
		// and propViewType below are pushed the same way.
		LuaScriptMgr.Push(L, (System.Enum)o.propType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_propTypeId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PropVO o = (Water.PropVO)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name propTypeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index propTypeId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.propTypeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_propValueType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PropVO o = (Water.PropVO)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name propValueType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index propValueType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, (System.Enum)o.propValueType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_propViewType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PropVO o = (Water.PropVO)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name propViewType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index propViewType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, (System.Enum)o.propViewType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PropValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PropVO o = (Water.PropVO)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PropValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PropValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.PropValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PropName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PropVO o = (Water.PropVO)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PropName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PropName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.PropName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__prop(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Water.PropVO o = (Water.PropVO)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _prop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _prop on a nil value");
			}
		}

		// As in every setter, the value is at index 3. GetNetObject converts it to PropConfigData,
		// and this is the only PropVO field Lua can assign.
		o._prop = (Water.Config.PropConfigData)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Config.PropConfigData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFinalPropValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PropVO obj = (Water.PropVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PropVO");
		// The flag is read with GetBoolean, and the string that GetFinalPropValue returns is
		// pushed as Lua's single result.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		string o = obj.GetFinalPropValue(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.PropVO obj = (Water.PropVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.PropVO");
		// The other PropVO comes from index 2, and the int that CompareTo returns is pushed
		// unchanged as a Lua number.
		Water.PropVO arg0 = (Water.PropVO)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.PropVO));
		int o = obj.CompareTo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	/// <summary>
	/// GetClassType returns this to Lua.
	/// </summary>
	static Type classType = typeof(Water.PropVO);
}
