/*
 * Exposes AppConst to Lua through RegisterLib, with New and GetClassType, no fields and object as
 * the parent type.
 */
using System;
using LuaInterface;

public class AppConstWrap
{
	static Type classType = typeof(AppConst);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAppConst),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "AppConst", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAppConst(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New makes a fresh AppConst only when called with no arguments; one or more arguments
		// raise a Lua error.
		if (count == 0)
		{
			AppConst obj = new AppConst();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: AppConst.New");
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
