/*
 * Exposes the static message-box helpers of Water.MessageBoxUtils to Lua as the library
 * "Water.MessageBoxUtils". Register builds the table of names and callbacks and must run on a Lua
 * state before scripts call these names. Each callback checks the argument count, reads the
 * message string from stack slot 1 and, where needed, a callback from slot 2. It then forwards
 * them to the matching static method and returns how many values it pushed back. The Show*Box
 * entries accept either a .NET Action<PopWinVO> or a Lua function, while the ShowScript* entries
 * hand the Lua function over unchanged.
 */
using System;
using LuaInterface;

public class Water_MessageBoxUtilsWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("ShowMessgeBox", new LuaCSFunction(Water_MessageBoxUtilsWrap.ShowMessgeBox)),
			new LuaMethod("ShowSureMessgeBox", new LuaCSFunction(Water_MessageBoxUtilsWrap.ShowSureMessgeBox)),
			new LuaMethod("ShowOKCancleMessageBox", new LuaCSFunction(Water_MessageBoxUtilsWrap.ShowOKCancleMessageBox)),
			new LuaMethod("ShowJumpPanelBox", new LuaCSFunction(Water_MessageBoxUtilsWrap.ShowJumpPanelBox)),
			new LuaMethod("ShowScriptOKCancleMessageBox", new LuaCSFunction(Water_MessageBoxUtilsWrap.ShowScriptOKCancleMessageBox)),
			new LuaMethod("ShowScriptSureMessageBox", new LuaCSFunction(Water_MessageBoxUtilsWrap.ShowScriptSureMessageBox)),
			new LuaMethod("ShowScriptJumpPanelBox", new LuaCSFunction(Water_MessageBoxUtilsWrap.ShowScriptJumpPanelBox)),
			new LuaMethod("New", new LuaCSFunction(Water_MessageBoxUtilsWrap._CreateWater_MessageBoxUtils)),
			new LuaMethod("GetClassType", new LuaCSFunction(Water_MessageBoxUtilsWrap.GetClassType))
		};
		LuaScriptMgr.RegisterLib(L, "Water.MessageBoxUtils", array);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWater_MessageBoxUtils(IntPtr L)
	{
		// "New" exists only to raise this Lua error, because scripts use the static members
		// directly.
		LuaDLL.luaL_error(L, "Water.MessageBoxUtils class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType field, and the return of 1 tells Lua one value is on the
		// stack.
		LuaScriptMgr.Push(L, Water_MessageBoxUtilsWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowMessgeBox(IntPtr L)
	{
		// Exactly one argument is allowed, and any other count fails before the string is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string p = LuaScriptMgr.GetLuaString(L, 1);
		Water.MessageBoxUtils.ShowMessgeBox(p);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSureMessgeBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string p = LuaScriptMgr.GetLuaString(L, 1);
		Action<PopWinVO> p2;
		// Any value that is not a Lua function is converted as a .NET object of type
		// Action<PopWinVO>, and a Lua function takes the else branch.
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			p2 = (Action<PopWinVO>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<PopWinVO>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The wrapper captures func and L. When the box invokes it, it pushes the PopWinVO as
			// the single argument and calls the Lua function in protected mode, and EndPCall
			// restores the stack top saved by BeginPCall.
			p2 = delegate(PopWinVO param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		Water.MessageBoxUtils.ShowSureMessgeBox(p, p2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowOKCancleMessageBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string p = LuaScriptMgr.GetLuaString(L, 1);
		Action<PopWinVO> p2;
		// Converts slot 2 the same way as ShowSureMessgeBox, delegate or wrapped Lua function.
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			p2 = (Action<PopWinVO>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<PopWinVO>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			p2 = delegate(PopWinVO param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		Water.MessageBoxUtils.ShowOKCancleMessageBox(p, p2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowJumpPanelBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string p = LuaScriptMgr.GetLuaString(L, 1);
		Action<PopWinVO> p2;
		// Same delegate-or-Lua-function handling as the two callbacks above.
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			p2 = (Action<PopWinVO>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<PopWinVO>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			p2 = delegate(PopWinVO param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		Water.MessageBoxUtils.ShowJumpPanelBox(p, p2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowScriptOKCancleMessageBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string p = LuaScriptMgr.GetLuaString(L, 1);
		// Slot 2 is read only as a Lua function here, with no .NET delegate alternative.
		LuaFunction p2 = LuaScriptMgr.GetLuaFunction(L, 2);
		Water.MessageBoxUtils.ShowScriptOKCancleMessageBox(p, p2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowScriptSureMessageBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string p = LuaScriptMgr.GetLuaString(L, 1);
		LuaFunction p2 = LuaScriptMgr.GetLuaFunction(L, 2);
		Water.MessageBoxUtils.ShowScriptSureMessageBox(p, p2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowScriptJumpPanelBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string p = LuaScriptMgr.GetLuaString(L, 1);
		LuaFunction p2 = LuaScriptMgr.GetLuaFunction(L, 2);
		Water.MessageBoxUtils.ShowScriptJumpPanelBox(p, p2);
		return 0;
	}

	/// <summary>
	/// Held once and returned to scripts by GetClassType.
	/// </summary>
	private static Type classType = typeof(Water.MessageBoxUtils);
}
