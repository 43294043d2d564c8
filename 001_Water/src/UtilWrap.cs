/*
 * Exposes Util to Lua under the name Util, with object as its base type. New makes one only when
 * called without arguments.
 */
using System;
using LuaInterface;

public class UtilWrap
{
	static Type classType = typeof(Util);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUtil),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		// object is given as the base type.
		LuaScriptMgr.RegisterLib(L, "Util", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUtil(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Zero arguments push a new Util; any other count raises a Lua error.
		if (count == 0)
		{
			Util obj = new Util();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Util.New");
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
