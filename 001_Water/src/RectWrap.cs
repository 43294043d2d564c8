/*
 * Exposes the UnityEngine.Rect struct to Lua with GetClassType and a New constructor chosen by
 * argument count, with no fields or base type.
 */
using System;
using LuaInterface;

public class RectWrap
{
	static Type classType = typeof(UnityEngine.Rect);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateRect),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Rect", classType, regs, fields, null);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateRect(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// No arguments gives the all-zero rect.
			UnityEngine.Rect obj = new UnityEngine.Rect();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 4)
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
			// Arguments are x, y, width, height, so Rect.New(10, 20, 100, 50) spans x 10 to 110
			// and y 20 to 70.
			UnityEngine.Rect obj = new UnityEngine.Rect(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			// Any other count raises a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: Rect.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
