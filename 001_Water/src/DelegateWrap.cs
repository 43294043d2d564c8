/*
 * Registers System.Delegate with Lua, with object as its base and no fields, so Lua can fetch the
 * Type through GetClassType. New raises a Lua error, so no delegate is built from this table.
 */
using System;
using LuaInterface;

public class DelegateWrap
{
	static Type classType = typeof(System.Delegate);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateDelegate),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "System.Delegate", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDelegate(IntPtr L)
	{
		LuaDLL.luaL_error(L, "System.Delegate class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
