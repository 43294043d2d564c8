/*
 * Exposes UnityEngine.WWW to Lua, registered with CustomYieldInstruction as its base type. New
 * builds one only when called without arguments.
 */
using System;
using LuaInterface;

public class WWWWrap
{
	static Type classType = typeof(UnityEngine.WWW);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWWW),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UnityEngine.WWW", classType, regs, fields, typeof(UnityEngine.CustomYieldInstruction));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWWW(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the no-argument constructor is reachable; a URL cannot be passed through New.
		if (count == 0)
		{
			UnityEngine.WWW obj = new UnityEngine.WWW();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			// Calling New with any argument, such as a URL string, raises a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: WWW.New");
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
