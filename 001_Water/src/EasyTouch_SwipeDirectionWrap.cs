/*
 * Exposes the EasyTouch.SwipeDirection enum to Lua as a table of getters named like its members,
 * plus IntToEnum. Each getter ignores its arguments and pushes its member as one result; Register
 * installs the table on the given Lua state.
 */
using System;
using LuaInterface;

public class EasyTouch_SwipeDirectionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EasyTouch.SwipeDirection", typeof(EasyTouch.SwipeDirection), enums);
	}

	/// <summary>
	/// These eleven strings are what Lua indexes. The compiler checks only the members the getters
	/// push, not these names, so a name here must be kept in step with its getter by hand.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("None", GetNone),
		new LuaMethod("Left", GetLeft),
		new LuaMethod("Right", GetRight),
		new LuaMethod("Up", GetUp),
		new LuaMethod("Down", GetDown),
		new LuaMethod("UpLeft", GetUpLeft),
		new LuaMethod("UpRight", GetUpRight),
		new LuaMethod("DownLeft", GetDownLeft),
		new LuaMethod("DownRight", GetDownRight),
		new LuaMethod("Other", GetOther),
		new LuaMethod("All", GetAll),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLeft(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.Left);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRight(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.Right);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUp(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.Up);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDown(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.Down);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUpLeft(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.UpLeft);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUpRight(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.UpRight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDownLeft(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.DownLeft);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDownRight(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.DownRight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOther(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.Other);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAll(IntPtr L)
	{
		LuaScriptMgr.Push(L, EasyTouch.SwipeDirection.All);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast drops any fraction, and a value Lua cannot turn into a number reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast keeps any int, so a value that matches none of the library's members passes
		// through as it is, with no error.
		EasyTouch.SwipeDirection o = (EasyTouch.SwipeDirection)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
