/*
 * Publishes the Water.FloatingShowType enum to Lua as a table. Each named entry is a callback that
 * pushes one enum value, and IntToEnum turns a Lua number into that enum type. All callbacks push
 * exactly one result.
 */
using System;
using LuaInterface;

public class Water_FloatingShowTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.FloatingShowType", typeof(Water.FloatingShowType), enums);
	}

	/// <summary>
	/// The Lua-side key is the string in each pair, which matches the C# member name, including the
	/// spelling BraodCast. IntToEnum sits in the same table next to the members.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("PopMessage", GetPopMessage),
		new LuaMethod("PopRes", GetPopRes),
		new LuaMethod("MerryGoRound", GetMerryGoRound),
		new LuaMethod("PropChange", GetPropChange),
		new LuaMethod("BraodCast", GetBraodCast),
		new LuaMethod("MissionComplete", GetMissionComplete),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPopMessage(IntPtr L)
	{
		// Pushes the boxed enum value rather than its integer, so Lua receives a value typed as
		// Water.FloatingShowType.
		LuaScriptMgr.Push(L, Water.FloatingShowType.PopMessage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPopRes(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.FloatingShowType.PopRes);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMerryGoRound(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.FloatingShowType.MerryGoRound);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPropChange(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.FloatingShowType.PropChange);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBraodCast(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.FloatingShowType.BraodCast);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMissionComplete(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.FloatingShowType.MissionComplete);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 when argument 1 is absent or not a number, and the int cast drops
		// any fraction, so 5.7 becomes 5.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check the value against the named members, so a number outside the
		// enum still produces an enum value.
		Water.FloatingShowType o = (Water.FloatingShowType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
