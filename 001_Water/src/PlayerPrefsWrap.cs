/*
 * Registers UnityEngine.PlayerPrefs with Lua as a two-callback library. GetClassType pushes the
 * Type, and New raises a Lua error since the library has no constructor; each return value counts
 * the results pushed.
 */
using System;
using LuaInterface;

public class PlayerPrefsWrap
{
	static Type classType = typeof(UnityEngine.PlayerPrefs);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreatePlayerPrefs),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.PlayerPrefs", regs);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlayerPrefs(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.PlayerPrefs class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
