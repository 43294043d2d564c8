/*
 * Publishes Water.TextColorType to Lua: gray, green, red and infoText each push their enum value,
 * and IntToEnum converts a Lua number into the enum.
 */
using System;
using LuaInterface;

public class Water_TextColorTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.TextColorType", typeof(Water.TextColorType), enums);
	}

	/// <summary>
	/// The Lua-visible names match the C# member names exactly, including the lowercase spelling,
	/// so scripts write TextColorType.gray.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("gray", Getgray),
		new LuaMethod("green", Getgreen),
		new LuaMethod("red", Getred),
		new LuaMethod("infoText", GetinfoText),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Getgray(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.TextColorType.gray);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Getgreen(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.TextColorType.green);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Getred(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.TextColorType.red);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetinfoText(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.TextColorType.infoText);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads slot 1 as a double, or 0 when it is not convertible, and the cast
		// drops the fraction, so 2.9 maps to the enum value 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Water.TextColorType o = (Water.TextColorType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
