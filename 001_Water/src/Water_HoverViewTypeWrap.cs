/*
 * Exposes the Water.HoverViewType enum to Lua as a table. Each named key is a callback that pushes
 * the matching enum value, and IntToEnum converts a Lua number into the enum. Lua code therefore
 * gets typed enum values rather than raw integers, and a number read back from C# can be turned
 * into the enum.
 */
using System;
using LuaInterface;

public class Water_HoverViewTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Water.HoverViewType", typeof(Water.HoverViewType), enums);
	}

	/// <summary>
	/// The Lua key in each pair equals the C# member name. Adding a member to the C# enum needs a
	/// new getter and a new entry here, or Lua will not see it. IntToEnum shares the table with the
	/// members.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("UnShow", GetUnShow),
		new LuaMethod("MainUIView", GetMainUIView),
		new LuaMethod("PanelNormal", GetPanelNormal),
		new LuaMethod("PanelMax", GetPanelMax),
		new LuaMethod("NoEffect", GetNoEffect),
		new LuaMethod("OnlyBack", GetOnlyBack),
		new LuaMethod("OnlyResource", GetOnlyResource),
		new LuaMethod("OnlyHandleBack", GetOnlyHandleBack),
		new LuaMethod("OnlyHandleResource", GetOnlyHandleResource),
		new LuaMethod("MainUI", GetMainUI),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnShow(IntPtr L)
	{
		// Pushes the boxed enum value and returns 1, the number of results on the Lua stack.
		LuaScriptMgr.Push(L, Water.HoverViewType.UnShow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMainUIView(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.MainUIView);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPanelNormal(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.PanelNormal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPanelMax(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.PanelMax);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNoEffect(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.NoEffect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOnlyBack(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.OnlyBack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOnlyResource(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.OnlyResource);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOnlyHandleBack(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.OnlyHandleBack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOnlyHandleResource(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.OnlyHandleResource);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMainUI(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.HoverViewType.MainUI);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns 0 when argument 1 is missing or not a number, and the int cast
		// drops any fraction. For example, 4.9 becomes 4.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast is unchecked, so a number with no named member still becomes a HoverViewType
		// value and is pushed as one.
		Water.HoverViewType o = (Water.HoverViewType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
