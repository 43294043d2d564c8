/*
 * Gives Lua the PopWinHandleBackType values under the enum's own name. Each getter pushes one
 * member. IntToEnum maps a Lua number onto the enum by its position from 0.
 */
using System;
using LuaInterface;

public class PopWinHandleBackTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PopWinHandleBackType", typeof(PopWinHandleBackType), enums);
	}

	/// <summary>
	/// The Lua names match the C# member names as they stand, Cancle included.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("None", GetNone),
		new LuaMethod("OK", GetOK),
		new LuaMethod("Cancle", GetCancle),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, PopWinHandleBackType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOK(IntPtr L)
	{
		LuaScriptMgr.Push(L, PopWinHandleBackType.OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCancle(IntPtr L)
	{
		LuaScriptMgr.Push(L, PopWinHandleBackType.Cancle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Members count from 0, so 2 yields Cancle; a Lua 2.7 also yields Cancle, because the cast
		// truncates it to 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		PopWinHandleBackType o = (PopWinHandleBackType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
