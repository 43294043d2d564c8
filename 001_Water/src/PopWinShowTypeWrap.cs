/*
 * Gives Lua the PopWinShowType values under the enum's own name. Each getter pushes one member.
 * IntToEnum converts a Lua number to the enum by position.
 */
using System;
using LuaInterface;

public class PopWinShowTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PopWinShowType", typeof(PopWinShowType), enums);
	}

	/// <summary>
	/// Holds one entry per member plus IntToEnum, and RegisterLib turns each entry into a field of
	/// the Lua table.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Sure", GetSure),
		new LuaMethod("OKCancle", GetOKCancle),
		new LuaMethod("JumpPanel", GetJumpPanel),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSure(IntPtr L)
	{
		LuaScriptMgr.Push(L, PopWinShowType.Sure);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOKCancle(IntPtr L)
	{
		LuaScriptMgr.Push(L, PopWinShowType.OKCancle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetJumpPanel(IntPtr L)
	{
		LuaScriptMgr.Push(L, PopWinShowType.JumpPanel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Members count from 0, so 1 gives OKCancle and 2 gives JumpPanel; the cast truncates 2.5
		// down to 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		PopWinShowType o = (PopWinShowType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
