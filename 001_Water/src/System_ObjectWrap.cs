/*
 * Exposes System.Object to Lua under the name System.Object, giving object itself as the base
 * type. New makes a plain object when called with no arguments.
 */
using System;
using LuaInterface;

public class System_ObjectWrap
{
	static Type classType = typeof(object);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSystem_Object),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "System.Object", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Object(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// This works with zero arguments only. Any other count raises a Lua error.
			object obj = new object();
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Object.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes typeof(object), the Type itself rather than an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
