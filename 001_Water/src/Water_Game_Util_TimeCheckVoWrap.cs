/*
 * Exposes instances of Water.Game.Util.TimeCheckVo to Lua. Register lists the instance methods and
 * field accessors under "Water.Game.Util.TimeCheckVo", with LuaInterface.ScriptRefCounted as the
 * base type. The constructor chooses between two overloads by argument types, and ReSet chooses by
 * argument count. Field accessors take the object from stack position 1 and raise a Lua error when
 * it does not resolve to a TimeCheckVo. Method wrappers fetch the object through GetNetObjectSelf
 * with the class name and then forward the call.
 */
using System;
using LuaInterface;

public class Water_Game_Util_TimeCheckVoWrap
{
	public static void Register(IntPtr L)
	{
		// The Lua name "Update" maps to the _Update callback; the other names match their
		// callbacks.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Start", Start),
			new LuaMethod("Stop", Stop),
			new LuaMethod("ReSet", ReSet),
			new LuaMethod("RunAction", RunAction),
			new LuaMethod("Update", _Update),
			new LuaMethod("CleanUp", CleanUp),
			new LuaMethod("New", _CreateWater_Game_Util_TimeCheckVo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Only endtime_num and checkType have setters; the other five pass null and are read-only
		// from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("endtime_num", get_endtime_num, set_endtime_num),
			new LuaField("checkType", get_checkType, set_checkType),
			new LuaField("isEnd", get_isEnd, null),
			new LuaField("isStart", get_isStart, null),
			new LuaField("isLoop", get_isLoop, null),
			new LuaField("RemainSec", get_RemainSec, null),
			new LuaField("NowSec", get_NowSec, null),
		};

		LuaScriptMgr.RegisterLib(L, "Water.Game.Util.TimeCheckVo", typeof(Water.Game.Util.TimeCheckVo), regs, fields, typeof(LuaInterface.ScriptRefCounted));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_Game_Util_TimeCheckVo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overload taking a LuaFunction is tested first, so when both type checks could pass,
		// the Lua function is passed to the constructor unwrapped.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(LuaInterface.LuaFunction), typeof(System.Boolean)))
		{
			// The Lua number is narrowed from double to float.
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			Water.Game.Util.TimeCheckVo obj = new Water.Game.Util.TimeCheckVo(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Action), typeof(System.Boolean)))
		{
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			System.Action arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			// A non-function value is fetched as an existing .NET Action; a Lua function is
			// wrapped in a closure that calls it with no arguments and ignores any results.
			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg1 = () =>
				{
					func.Call_Void();
				};
			}

			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			Water.Game.Util.TimeCheckVo obj = new Water.Game.Util.TimeCheckVo(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any count other than 3, or types matching neither overload, ends here.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.Game.Util.TimeCheckVo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endtime_num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		// A null object means position 1 did not hold a TimeCheckVo: a table is reported as
		// lacking the member, and anything else, such as nil, as an attempt to index nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endtime_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endtime_num on a nil value");
			}
		}

		// Returning 1 tells Lua one value was pushed.
		LuaScriptMgr.Push(L, obj.endtime_num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_checkType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name checkType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index checkType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.checkType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isEnd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isEnd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isEnd on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isStart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLoop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLoop on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isLoop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RemainSec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RemainSec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RemainSec on a nil value");
			}
		}

		// RemainSec and NowSec are read-only from Lua; each access reads the current value from
		// the object.
		LuaScriptMgr.Push(L, obj.RemainSec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NowSec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NowSec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NowSec on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NowSec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_endtime_num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		// Setters use the same null check and messages as the getters.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endtime_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endtime_num on a nil value");
			}
		}

		// The new value comes from stack position 3, after the object and the member name, and is
		// narrowed to float.
		obj.endtime_num = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_checkType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name checkType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index checkType on a nil value");
			}
		}

		// The value is fetched as a .NET object of the enum type TimeCheckType and unboxed; it is
		// not converted from a Lua number.
		obj.checkType = (Water.Game.Util.TimeCheckType)LuaScriptMgr.GetNetObject(L, 3, typeof(Water.Game.Util.TimeCheckType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		// Exactly one argument, the object itself, is required; any extra argument is rejected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeCheckVo");
		obj.Start();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeCheckVo");
		obj.Stop();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReSet(IntPtr L)
	{
		// ReSet picks an overload only by argument count: 1 means just the object, 4 means object,
		// seconds, callback and flag.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeCheckVo");
			obj.ReSet();
			return 0;
		}
		else if (count == 4)
		{
			// Unlike the constructor, this branch checks no types, so a wrong value at any
			// position is converted without a type test.
			Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeCheckVo");
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			// The callback is handled the same way as in the constructor's second overload: a Lua
			// function is wrapped, and any other value is taken as a .NET Action.
			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call_Void();
				};
			}

			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			obj.ReSet(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			// Counts of 2, 3 or more than 4 fall through to this error.
			LuaDLL.luaL_error(L, "invalid arguments to method: Water.Game.Util.TimeCheckVo.ReSet");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RunAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeCheckVo");
		obj.RunAction();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Update(IntPtr L)
	{
		// The underscore in the callback name keeps it apart from the member named Update; Lua
		// still calls it as Update.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeCheckVo");
		obj.Update();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CleanUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Game.Util.TimeCheckVo obj = (Water.Game.Util.TimeCheckVo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Game.Util.TimeCheckVo");
		obj.CleanUp();
		return 0;
	}

	/// <summary>
	/// Cached type object that GetClassType pushes to Lua.
	/// </summary>
	static Type classType = typeof(Water.Game.Util.TimeCheckVo);
}
