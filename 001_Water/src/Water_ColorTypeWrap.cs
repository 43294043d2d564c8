/*
 * Publishes the Water.ColorType enum to Lua as a table of six named colors plus IntToEnum; each
 * name maps to a getter that pushes that enum value and returns 1.
 */
using System;
using LuaInterface;

public class Water_ColorTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.ColorType", typeof(Water.ColorType), enums);
	}

	/// <summary>
	/// The string in each entry is the key Lua code spells; it is tied to the enum member only
	/// through the getter it points to.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("WHITE", GetWHITE),
		new LuaMethod("GREEN", GetGREEN),
		new LuaMethod("BLUE", GetBLUE),
		new LuaMethod("PURPLE", GetPURPLE),
		new LuaMethod("ORANGE", GetORANGE),
		new LuaMethod("RED", GetRED),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWHITE(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ColorType.WHITE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGREEN(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ColorType.GREEN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBLUE(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ColorType.BLUE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPURPLE(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ColorType.PURPLE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetORANGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ColorType.ORANGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRED(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.ColorType.RED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for an argument it cannot convert, and the int cast truncates
		// toward zero, so 2.7 gives 2; an int that names no member still becomes a ColorType
		// holding that number.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.ColorType o = (Water.ColorType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
